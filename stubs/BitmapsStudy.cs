// Plain stand-in for the maker's bitmap library BitmapsStudy, which is not part of this source and
// whose art is missing: only the members that Brand calls. Colour keys give Color.Gray; every other
// key gives a blank 1x1 placeholder Bitmap whose Tag is the variant the collection was made with.
using System.Drawing;
using Brand;

namespace BitmapsStudy
{
    public class Study
    {
        public enum AppType
        {
            Default = 0,
            Primary = 1,
            BellavexVoiceAssist = 2,
            FocusTechnologies = 3
        }
    }

    public class BrandBitmapCollection
    {
        private readonly Study.AppType _type;

        public BrandBitmapCollection(Study.AppType type)
        {
            _type = type;
        }

        public object GetObject(BrandPropertyType index)
        {
            switch (index)
            {
                case BrandPropertyType.IntercomColor:
                case BrandPropertyType.ModelStudentColor:
                case BrandPropertyType.TeacherControlColor:
                    return Color.Gray;

                default:
                    return new Bitmap(1, 1) { Tag = _type };
            }
        }
    }
}
