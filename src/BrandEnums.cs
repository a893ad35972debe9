/*
 * Declares the brand identifiers and the property keys that Brand.GetObject switches on and
 * forwards to the bitmap collection. BrandType has two explicitly numbered members.
 * BrandPropertyType numbers most of its members implicitly and then jumps to a fixed value for the
 * last three.
 */
namespace Brand
{
    /// <summary>
    /// Enumeration list of supported Brands.
    /// </summary>
    public enum BrandType 
        {
            Pridelio = 0,
            NORSARIO = 1
        };

    /// <summary>
    /// Members from CompanyLogo onward take consecutive values from 0, ending with PlayerTab2Back
    /// at 66. A member inserted anywhere in that run shifts every later value up to BGSpeed, which
    /// matters to any code that stores or compares the numbers.
    /// </summary>
    public enum BrandPropertyType
    {
        // image properties
        CompanyLogo = 0,
        HeaderShort,
        HeaderLong,
        AppClose,
        AppClosedown,
        AppCloseHighlight,
        AppCloseDisabled,
        AppMinimize,
        AppMinimizeDown,
        AppMinimizeHighlight,
        AppMinimizeDisabled,
        BGNone,
        BGChatOnly,
        BGPlayerOnly,
        BGPlayerAndChat,
        BusyCursor,
        ActiveTabFont,
        Font,
        IntercomColor,
        IntercomColorDescription,
        ModelStudentColor,
        ModelStudentColorDescription,
        TeacherControlColor,
        TeacherControlColorDescription,
        HeaderFont,
        VersionOrdinalFont,
        VersionOrdinalColor,
        PlayerButtonU,
        PlayerButtonUH,
        PlayerButtonUD,
        PlayerButtonD,
        PlayerButtonDH,
        PlayerButtonDD,
        PlayerButtonG,
        CallButtonU,
        CallButtonUH,
        CallButtonUD,
        CallButtonD,
        CallButtonDH,
        CallButtonDD,
        CallButtonG,
        MessageButtonU,
        MessageButtonUH,
        MessageButtonUD,
        MessageButtonG,
        PlayerBG,
        PlayerAndChatBG,
        PlayerDisplayDefaultBG,
        PlayerDisplayGraphBG,
        BGChat,
        BGChatPlayer,
        FollowLeftDisabled,
        FollowLeftNormal,
        FollowLeftHilit,
        FollowLeftActive,
        FollowCenterDisabled,
        FollowCenterNormal,
        FollowCenterHilit,
        FollowCenterActive,
        FollowRightDisabled,
        FollowRightNormal,
        FollowRightHilit,
        FollowRightActive,
        PlayerTab1Front,
        PlayerTab1Back,
        PlayerTab2Front,
        PlayerTab2Back,
        /// <summary>
        /// Pinned at 288, so the values 67 through 287 belong to no member, and the two members
        /// after it become 289 and 290.
        /// </summary>
        BGSpeed = 288,
        Ivona,
        Nuance
    };
}
