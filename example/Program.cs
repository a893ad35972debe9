/*
 * Prints every readable public static property of Brand, then what GetObject returns for each
 * BrandPropertyType member. Command-line arguments choose the AppType variant and optionally set
 * the process-wide PostFix before anything is printed.
 */
using System;
using System.Drawing;
using System.Reflection;

namespace Example
{
    /// <summary>
    /// Usage: Example.exe [AppType] [PostFix]. Prints Brand's static properties and what
    /// GetObject returns for each BrandPropertyType member.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Enum.Parse ignores case, and an unknown name throws and ends the program. A numeric
            // string such as "7" parses even when no member has that value.
            var type = args.Length > 0
                ? (Brand.Brand.AppType)Enum.Parse(typeof(Brand.Brand.AppType), args[0], true)
                : Brand.Brand.AppType.Default;
            var brand = new Brand.Brand(type);
            // PostFix is set before the property loop so that the registry paths printed already
            // include it.
            if (args.Length > 1)
                Brand.Brand.PostFix = args[1];

            foreach (PropertyInfo property in typeof(Brand.Brand).GetProperties(BindingFlags.Public | BindingFlags.Static))
                if (property.CanRead)
                    Console.WriteLine("{0} = {1}", property.Name, property.GetValue(null));

            foreach (Brand.BrandPropertyType key in Enum.GetValues(typeof(Brand.BrandPropertyType)))
            {
                object value = brand.GetObject(key);
                // Images print as width, height and Tag. Other non-null values use ToString.
                var image = value as Image;
                Console.WriteLine("{0} = {1}", key, value == null ? "null"
                    : image != null ? string.Format("{0}x{1} {2}", image.Width, image.Height, image.Tag)
                    : value.ToString());
            }
        }
    }
}
