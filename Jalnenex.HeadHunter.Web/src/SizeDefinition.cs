/*
 * Maps photo dimensions to named size categories using a fixed table of three square sizes, and
 * falls back to 'full' for the original image.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Jalnenex.HeadHunter.Web
{
    public class SizeDefinition
    {
        public string Category { get; set; }
        public Size Size { get; set; }
    }

    public class Size
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public static class PhotoSizeDefinition
    {

        public static readonly List<SizeDefinition> List = new List<SizeDefinition> { 
            new SizeDefinition{Category = "small", Size = new Size{Width = 50, Height = 50}},
            new SizeDefinition{Category = "middle", Size = new Size{Width = 92, Height = 92}},
            new SizeDefinition{Category = "big", Size = new Size{Width = 127, Height = 127}}
        };

        /// <summary>
        /// Returns 'full' when the size equals the full image; otherwise First throws
        /// InvalidOperationException for a size missing from the table, e.g. 100x100.
        /// </summary>
        public static string GetCategoryBySize(int width, int height, int fullWidth, int fullHeight)
        {

            if (fullHeight == height && fullWidth == width)
            {
                return "full";
            }
            return List.First(a => a.Size.Height == height && a.Size.Width == width).Category;
        }

        /// <summary>
        /// Lenient form: a size missing from the table, such as 100x100, is reported as 'full'
        /// instead of throwing; 92x92 gives 'middle'.
        /// </summary>
        public static string GetCategoryBySize(int width, int height)
        {
            var def = List.FirstOrDefault(a => a.Size.Height == height && a.Size.Width == width);
            if (def == null)
            {
                return "full";
            }
            return def.Category;
        }
    }
}
