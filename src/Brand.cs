/*
 * Supplies branding data for the application. Static properties return names, registry and data
 * paths, license identifiers and button colors, and an instance method returns brand images by
 * key. The constructor turns its own AppType into the bitmap library's Study.AppType and builds a
 * BrandBitmapCollection from it. GetObject hands image keys to that collection and returns null
 * for every other key. The only state the static members share is the registry postfix: PostFix
 * sets it and the two registry path properties read it on every access, so it must be set before
 * those paths are read if it is to appear in them.
 */
using System.Drawing;
using BitmapsStudy;
using CMCCommon;

namespace Brand
{
    public class Brand
    {
        /// <summary>
        /// Created once in the constructor from the mapped app type. GetObject is the only member
        /// that reads it, so the static properties work without any instance.
        /// </summary>
        BrandBitmapCollection bm;

        public Brand(AppType type)
        {
            // Starting from Default means that any AppType value without a case below yields a
            // collection for Study.AppType.Default. That includes Default itself and any integer
            // cast to the enum.
            Study.AppType bitmapType = Study.AppType.Default;

            // The mapping goes by member name, not by numeric value. An AppType member added
            // without a case here gets the default bitmaps.
            switch (type)
            {
                case AppType.Primary:
                    bitmapType = Study.AppType.Primary;
                    break;
                    
                case AppType.BellavexVoiceAssist:
                    bitmapType = Study.AppType.BellavexVoiceAssist;
                    break;

                case AppType.FocusTechnologies:
                    bitmapType = Study.AppType.FocusTechnologies;
                    break;
            }

            bm = new BrandBitmapCollection(bitmapType);
        }

        #region Specialized Brand Properties accessed by static Brand members

            /// <summary>
            /// Static, so one value is shared by every Brand instance. It starts as string.Empty
            /// and changes only through the PostFix setter.
            /// </summary>
            private static string _sRegistryPostfix = string.Empty;
            /// <summary>
            /// FromArgb with three arguments gives fully opaque colors. The light color backs menu
            /// and active text, and the dark one backs inactive text.
            /// </summary>
            private static Color _lightButtonColor = Color.FromArgb(229, 240, 250);
            private static Color _darkButtonColor = Color.FromArgb(179, 210, 239);

            /// <summary>
            /// Calls CMCCommonDefs.GetStudentAppRoot on every use, with no caching.
            /// ApplicationDataPath and, through GetLicenseName, LicenseInstanceName both come
            /// through here.
            /// </summary>
            private static string GetAppRoot()
            {
                return CMCCommonDefs.GetStudentAppRoot();
            }

            /// <summary>
            /// Returns exactly what GetAppRoot returns, so LicenseInstanceName and
            /// ApplicationDataPath give the same string on any one read.
            /// </summary>
            private static string GetLicenseName()
            {
                return GetAppRoot();
            }

            /// <summary>
            /// ID of current user's Brand.
            /// </summary>
            public static BrandType BrandId
            {
                // Always Pridelio, whichever AppType the instance was built with.
                get { return BrandType.Pridelio; }
            }

            /// <summary>
            /// Each text property below is evaluated on every get by calling c.al with its own
            /// fixed argument. Nothing is stored in this class.
            /// </summary>
            public static string BrandName
            {
                get
                {
                    return c.al(-1351444777);
                }
            }

            public static string FamilyName
            {
                get
                {
                    return c.al(-1351444798);
                }
            }

            public static string ApplicationName
            {
                get
                {
                    return c.al(-1351444786);
                }
            }


            public static string FileAssociateName
            {
                get
                {
                    return c.al(-1351444766);
                }
            }

            public static string DefaultCulture
            {
                get
                {
                    return c.al(-1351444834);
                }
            }

            /// <summary>
            /// Built anew on each read in three parts: the student registry root, then the current
            /// postfix, then a further segment from c.al. For a root R and a postfix P, the result
            /// begins with RP.
            /// </summary>
            public static string RegistryFullPath
            {
                get
                {
                    return CMCCommonDefs.GetStudentRegistryRoot() + _sRegistryPostfix + c.al(-1351444859);
                }
            }

            /// <summary>
            /// Uses the same root and postfix as RegistryFullPath but leaves off the trailing
            /// segment. While the root stays the same, the full path starts with this value.
            /// </summary>
            public static string RegistryMainPath
            {
                get
                {
                    return CMCCommonDefs.GetStudentRegistryRoot() + _sRegistryPostfix;
                }
            }

            public static string RegistrySubPath
            {
                get
                {
                    return c.al(-1351444811);
                }
            }

            public static string ApplicationDataPath
            {
                get
                {
                    return GetAppRoot();
                }
            }

            public static string ApplicationDataFileNameStart
            {
                get
                {
                    return c.al(-1351444826);
                }
            }

            public static string ApplicationDataFileNameEnd
            {
                get
                {
                    return c.al(-1351444912);
                }
            }

            public static string LicenseFileName
            {
                get
                {
                    return c.al(-1351444928);
                }
            }

            public static string LicenseInstanceName
            {
                get
                {
                    return GetLicenseName();
                }                 
            }

            /// <summary>
            /// Returns the shared light color, the same value as ColorActiveTextBackground.
            /// </summary>
            public static Color ColorMenuTextBackground
            {
                get
                {
                    return _lightButtonColor;
                }
            }

            public static Color ColorActiveTextBackground
            {
                get
                {
                    return _lightButtonColor;
                }
            }

            public static Color ColorInActiveTextBackground
            {
                get
                {
                    return _darkButtonColor;
                }
            }

            public static string FileDialogApplicationName
            {
                get                  
                {
                    return c.al(-1351444880);
                }
            }


            /// <summary>
            /// Write-only, since there is no getter. A new value shows up on the next read of
            /// RegistryFullPath or RegistryMainPath, but not in path strings callers already hold.
            /// </summary>
            public static string PostFix { set { _sRegistryPostfix = value; } }
        #endregion

        //********************************************************************

        #region Brand Properties
        /// <summary>
        /// Generic routine to obtain a property from the Brand in its native type (untyped).
        /// </summary>
        /// <param name="index">BrandPropertyType selection</param>
        /// <returns>null object on failure</returns>
        public object GetObject(BrandPropertyType index)
        {
            object ret = null;

            // All image keys fall through to one call on bm, so the result depends on the AppType
            // given to the constructor. The description, font, cursor and styling keys break
            // without assigning ret, so they return null just as an unrecognised value does.
            switch (index)
            {
                // Image Properties - bitmap natives
                case BrandPropertyType.CompanyLogo:
                case BrandPropertyType.HeaderShort:
                case BrandPropertyType.HeaderLong:
                case BrandPropertyType.AppClose:
                case BrandPropertyType.AppClosedown:
                case BrandPropertyType.AppCloseHighlight:
                case BrandPropertyType.AppCloseDisabled:
                case BrandPropertyType.AppMinimize:
                case BrandPropertyType.AppMinimizeDown:
                case BrandPropertyType.AppMinimizeHighlight:
                case BrandPropertyType.AppMinimizeDisabled:
                case BrandPropertyType.BGNone:
                case BrandPropertyType.BGChatOnly:
                case BrandPropertyType.BGPlayerOnly:
                case BrandPropertyType.BGPlayerAndChat:
                case BrandPropertyType.IntercomColor:
                case BrandPropertyType.ModelStudentColor:
                case BrandPropertyType.TeacherControlColor:
                case BrandPropertyType.PlayerButtonU:
                case BrandPropertyType.PlayerButtonUH:
                case BrandPropertyType.PlayerButtonUD:
                case BrandPropertyType.PlayerButtonD:
                case BrandPropertyType.PlayerButtonDH:
                case BrandPropertyType.PlayerButtonDD:
                case BrandPropertyType.PlayerButtonG:
                case BrandPropertyType.CallButtonU:
                case BrandPropertyType.CallButtonUH:
                case BrandPropertyType.CallButtonUD:
                case BrandPropertyType.CallButtonD:
                case BrandPropertyType.CallButtonDH:
                case BrandPropertyType.CallButtonDD:
                case BrandPropertyType.CallButtonG:
                case BrandPropertyType.MessageButtonU:
                case BrandPropertyType.MessageButtonUH:
                case BrandPropertyType.MessageButtonUD:
                case BrandPropertyType.MessageButtonG:
                case BrandPropertyType.PlayerBG:
                case BrandPropertyType.PlayerAndChatBG:
                case BrandPropertyType.PlayerDisplayDefaultBG:
                case BrandPropertyType.PlayerDisplayGraphBG:
                case BrandPropertyType.BGChat:
                case BrandPropertyType.BGChatPlayer:
                case BrandPropertyType.FollowLeftDisabled:
                case BrandPropertyType.FollowLeftNormal:
                case BrandPropertyType.FollowLeftHilit:
                case BrandPropertyType.FollowLeftActive:
                case BrandPropertyType.FollowCenterDisabled:
                case BrandPropertyType.FollowCenterNormal:
                case BrandPropertyType.FollowCenterHilit:
                case BrandPropertyType.FollowCenterActive:
                case BrandPropertyType.FollowRightDisabled:
                case BrandPropertyType.FollowRightNormal:
                case BrandPropertyType.FollowRightHilit:
                case BrandPropertyType.FollowRightActive:
                case BrandPropertyType.PlayerTab1Front:
                case BrandPropertyType.PlayerTab1Back:
                case BrandPropertyType.PlayerTab2Front:
                case BrandPropertyType.PlayerTab2Back:
                case BrandPropertyType.BGSpeed:
                case BrandPropertyType.Ivona:
                case BrandPropertyType.Nuance:

                    // could return null or a valid object
                    ret = bm.GetObject(index);
                    break;

                case BrandPropertyType.ModelStudentColorDescription:
                    break;

                case BrandPropertyType.TeacherControlColorDescription:
                    break;

                // Styling

                case BrandPropertyType.BusyCursor:
                case BrandPropertyType.ActiveTabFont:
                case BrandPropertyType.HeaderFont:
                case BrandPropertyType.VersionOrdinalFont:
                case BrandPropertyType.VersionOrdinalColor:
                    break;

                case BrandPropertyType.Font:
                    break;

                case BrandPropertyType.IntercomColorDescription:
                    break;

                // An integer cast to BrandPropertyType that matches no case, such as 100, lands
                // here and returns null.
                default:
                    break;
            }
            // Single exit point: ret stays null unless the image branch assigned it.
            return ret;
        }
        #endregion

        /// <summary>
        /// Numbered 0 to 3 explicitly, but the constructor maps by member name, so changing these
        /// numbers does not change which bitmaps are chosen.
        /// </summary>
        public enum AppType
        {
            Default = 0,
            Primary = 1,
            BellavexVoiceAssist = 2,
            FocusTechnologies = 3
        }
    }
}
