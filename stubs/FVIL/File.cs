// Stand-in for the vendor vision library FVIL: saving an image to a file, written from the sample form's calls.
using System.Drawing;
using System.Drawing.Imaging;
using FVIL.Data;

namespace FVIL.File
{
    public static class Function
    {
        /// <summary>Writes the image in the format its extension names; .raw is the bare pixel bytes.</summary>
        public static void SaveImageFile(string filename, CFviImage image)
        {
            if (image == null || image.Pixels == null)
            {
                throw new CFviException(CFviException.ErrParameter, "SaveImageFile");
            }
            ImageFormat format;
            switch (System.IO.Path.GetExtension(filename).ToLowerInvariant())
            {
                case ".raw":
                    System.IO.File.WriteAllBytes(filename, image.Pixels);
                    return;
                case ".bmp":
                case ".dib":
                    format = ImageFormat.Bmp;
                    break;
                case ".png":
                    format = ImageFormat.Png;
                    break;
                case ".jpg":
                case ".jpeg":
                    format = ImageFormat.Jpeg;
                    break;
                case ".tif":
                case ".tiff":
                    format = ImageFormat.Tiff;
                    break;
                default:
                    throw new CFviException(CFviException.ErrUnsupported, "SaveImageFile");
            }
            using (Bitmap bitmap = image.ToBitmap())
            {
                bitmap.Save(filename, format);
            }
        }
    }
}
