/*
 * Checks that Brand.GetObject returns images whose Tag names the chosen AppType variant, Color
 * values for three colour keys and null for the rest. Other tests pin Brand's static names, data
 * paths, colours and registry paths to fixed values. Tests that set PostFix restore it afterwards
 * because it is shared by the whole process.
 */
using System;
using System.Drawing;
using System.Linq;
using CMCCommon;
using Xunit;
using AppType = Brand.Brand.AppType;

namespace Brand.Tests
{
    public class GetObjectTests
    {
        private static readonly BrandPropertyType[] ColourKeys =
        {
            BrandPropertyType.IntercomColor, BrandPropertyType.ModelStudentColor, BrandPropertyType.TeacherControlColor
        };

        /// <summary>
        /// GetObject returns null for each of these keys, as KeysWithNoObjectGiveNull asserts.
        /// </summary>
        private static readonly BrandPropertyType[] KeysWithNoObject =
        {
            BrandPropertyType.IntercomColorDescription, BrandPropertyType.ModelStudentColorDescription,
            BrandPropertyType.TeacherControlColorDescription, BrandPropertyType.BusyCursor,
            BrandPropertyType.ActiveTabFont, BrandPropertyType.Font, BrandPropertyType.HeaderFont,
            BrandPropertyType.VersionOrdinalFont, BrandPropertyType.VersionOrdinalColor
        };

        private static void AssertVariant(Brand brand, string variant)
        {
            // Every enum member not in either list counts as an image key.
            var imageKeys = Enum.GetValues(typeof(BrandPropertyType)).Cast<BrandPropertyType>()
                .Except(ColourKeys).Except(KeysWithNoObject).ToList();
            // Adding or removing an enum member without placing it in one of the lists changes
            // this count, so the test fails here.
            Assert.Equal(58, imageKeys.Count);
            foreach (var key in imageKeys)
                Assert.Equal(variant, Assert.IsAssignableFrom<Image>(brand.GetObject(key)).Tag.ToString());
            foreach (var key in ColourKeys)
                Assert.IsType<Color>(brand.GetObject(key));
        }

        /// <summary>
        /// Runs once per InlineData. For AppType.Primary, every image Tag must read "Primary".
        /// </summary>
        [Theory]
        [InlineData(AppType.Default)]
        [InlineData(AppType.Primary)]
        [InlineData(AppType.BellavexVoiceAssist)]
        [InlineData(AppType.FocusTechnologies)]
        public void ImagesComeFromTheVariantOfTheSameName(AppType type)
        {
            AssertVariant(new Brand(type), type.ToString());
        }

        [Fact]
        public void KeysWithNoObjectGiveNull()
        {
            var brand = new Brand(AppType.Primary);
            Assert.All(KeysWithNoObject, key => Assert.Null(brand.GetObject(key)));
        }

        [Fact]
        public void AppTypeOutsideTheEnumKeepsDefaultVariant()
        {
            // 7 matches no AppType member, yet the images still come from the Default variant
            // rather than failing.
            AssertVariant(new Brand((AppType)7), "Default");
        }

        [Fact]
        public void KeyOutsideTheEnumGivesNull()
        {
            // 67 matches no key, and GetObject returns null instead of throwing.
            Assert.Null(new Brand(AppType.Primary).GetObject((BrandPropertyType)67));
        }
    }

    public class StaticMemberTests
    {
        [Fact]
        public void Names()
        {
            // Each name property must equal its exact expected string.
            Assert.Equal(BrandType.Pridelio, Brand.BrandId);
            Assert.Equal("-1351444777", Brand.BrandName);
            Assert.Equal("-1351444798", Brand.FamilyName);
            Assert.Equal("-1351444786", Brand.ApplicationName);
            Assert.Equal("-1351444766", Brand.FileAssociateName);
            Assert.Equal("-1351444834", Brand.DefaultCulture);
            Assert.Equal("-1351444880", Brand.FileDialogApplicationName);
        }

        [Fact]
        public void DataAndLicenceFiles()
        {
            // The data path and licence instance name must both equal the common student root
            // exactly.
            string root = CMCCommonDefs.GetStudentAppRoot();
            Assert.EndsWith("Student", root);
            Assert.Equal(root, Brand.ApplicationDataPath);
            Assert.Equal(root, Brand.LicenseInstanceName);
            Assert.Equal("-1351444826", Brand.ApplicationDataFileNameStart);
            Assert.Equal("-1351444912", Brand.ApplicationDataFileNameEnd);
            Assert.Equal("-1351444928", Brand.LicenseFileName);
        }

        [Fact]
        public void Colours()
        {
            // Menu and active text backgrounds share one colour, and the inactive background is a
            // separate colour.
            Assert.Equal(Color.FromArgb(229, 240, 250), Brand.ColorMenuTextBackground);
            Assert.Equal(Color.FromArgb(229, 240, 250), Brand.ColorActiveTextBackground);
            Assert.Equal(Color.FromArgb(179, 210, 239), Brand.ColorInActiveTextBackground);
        }
    }

    /// <summary>
    /// PostFix is process-wide, so every test that reads the registry paths stays in this class.
    /// </summary>
    public class RegistryPathTests
    {
        [Fact]
        public void RegistryPaths()
        {
            // With PostFix empty, the main path is the common registry root, and the full path
            // appends its suffix with no separator.
            Assert.Equal(@"SOFTWARE\CMC\Student", Brand.RegistryMainPath);
            Assert.Equal(@"SOFTWARE\CMC\Student-1351444859", Brand.RegistryFullPath);
            Assert.Equal("-1351444811", Brand.RegistrySubPath);
        }

        [Fact]
        public void PostFixChangesBothRegistryPaths()
        {
            try
            {
                // "2" joins the last name of the main path, giving Student2. The full path changes
                // too, which shows it is built from the main path.
                Brand.PostFix = "2";
                Assert.Equal(@"SOFTWARE\CMC\Student2", Brand.RegistryMainPath);
                Assert.Equal(@"SOFTWARE\CMC\Student2-1351444859", Brand.RegistryFullPath);
            }
            finally
            {
                // Resetting to the empty string in finally keeps the default paths for other tests
                // even when an assertion fails.
                Brand.PostFix = "";
            }
        }
    }
}
