/*
 * Keeps product pictures as JPEG files in a folder under the program's startup path and hands back
 * paths relative to it for the database. Loading, saving and deleting all resolve stored paths
 * through ToFullPath, and any failure is logged and turned into a null path or the placeholder
 * picture. Saving deletes the product's existing files first, scales the picture down and writes
 * the new file. The placeholder is recognised only by the string in its Tag.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DrataLio.CLS
{
    /// <summary>
    /// Product pictures as JPEG files under Images\Products beside the program; the database keeps
    /// the relative path (same folder as Database.SaveProductImage).
    /// </summary>
    public static class clsProductImageManager
    {
        /// <summary>
        /// Set as the Tag of every placeholder; IsDefaultPlaceholder matches it by exact string
        /// equality, so a copied or retagged image no longer counts.
        /// </summary>
        private const string DefaultTag = "DrataLio.DefaultProductImage";
        private static readonly string RelativeFolder = Path.Combine("Images", "Products");

        private static string Folder => Path.Combine(Application.StartupPath, RelativeFolder);

        /// <summary>A fresh copy of the placeholder picture, marked so IsDefaultPlaceholder knows it.</summary>
        public static Image GetDefaultProductImage()
        {
            Image img;
            try
            {
                img = new Bitmap(Properties.Resources.NoImage);
            }
            catch (Exception ex)
            {
                Logger.LogException("clsProductImageManager", "GetDefaultProductImage", ex);
                // When the resource cannot be copied, a blank 128×128 square in WhiteSmoke stands
                // in.
                img = new Bitmap(128, 128);
                using (Graphics g = Graphics.FromImage(img)) g.Clear(Color.WhiteSmoke);
            }
            // Tagged after both branches, so the fallback square is also recognised as the
            // placeholder.
            img.Tag = DefaultTag;
            return img;
        }

        public static bool IsDefaultPlaceholder(Image image)
        {
            return image != null && DefaultTag.Equals(image.Tag as string);
        }

        /// <summary>
        /// Reads the picture into memory (the file stays unlocked); the placeholder when the path
        /// is empty, missing or unreadable.
        /// </summary>
        public static Image LoadProductImage(string path)
        {
            try
            {
                string full = ToFullPath(path);
                // ToFullPath returns null for an empty or whitespace path and for "__CLEAR__".
                if (full == null || !File.Exists(full)) return GetDefaultProductImage();
                // The Bitmap copy is made while the stream is still open, because an image from
                // Image.FromStream needs its stream for its whole lifetime.
                using (var ms = new MemoryStream(File.ReadAllBytes(full)))
                using (Image src = Image.FromStream(ms))
                    return new Bitmap(src);
            }
            catch (Exception ex)
            {
                Logger.LogException("clsProductImageManager", "LoadProductImage", ex);
                return GetDefaultProductImage();
            }
        }

        /// <summary>
        /// Saves the picture scaled down to fit maxWidth × maxHeight (aspect kept) as
        /// prod_{id}_{time}.jpg, removes the product's older files, and returns the relative path;
        /// null when it cannot be saved.
        /// </summary>
        public static string SaveProductImage(int prodId, Image image, int maxWidth, int maxHeight)
        {
            if (image == null) return null;
            try
            {
                Directory.CreateDirectory(Folder);
                // Old files go before the new one is written; the new name also matches
                // prod_{id}_*, so deleting afterwards would remove it too.
                DeleteProductImageByProdId(prodId);

                // Capping at 1.0 means pictures are never enlarged. For example, 1600×1200 into
                // 800×800 gives min(0.5, 0.667) = 0.5, so 800×600, while 400×300 stays 400×300.
                double scale = Math.Min(1.0, Math.Min((double)maxWidth / image.Width, (double)maxHeight / image.Height));
                // The floor of 1 keeps a tiny scale, or a zero or negative limit, from asking
                // Bitmap for a zero-sized image.
                int w = Math.Max(1, (int)Math.Round(image.Width * scale));
                int h = Math.Max(1, (int)Math.Round(image.Height * scale));

                string fileName = $"prod_{prodId}_{DateTime.Now:yyyyMMddHHmmssfff}.jpg";
                using (var bmp = new Bitmap(w, h))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White); // JPEG has no transparency
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.DrawImage(image, 0, 0, w, h);
                    }
                    ImageCodecInfo jpg = ImageCodecInfo.GetImageEncoders().FirstOrDefault(c => c.FormatID == ImageFormat.Jpeg.Guid);
                    string full = Path.Combine(Folder, fileName);
                    // With no JPEG encoder found, the file is saved with the default quality
                    // instead of 90.
                    if (jpg == null)
                    {
                        bmp.Save(full, ImageFormat.Jpeg);
                    }
                    else
                    {
                        using (var ep = new EncoderParameters(1))
                        {
                            ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 90L);
                            bmp.Save(full, jpg, ep);
                        }
                    }
                }
                // The separator comes from Path.Combine on this system; ToFullPath also turns a
                // stored "\" into the local separator.
                return Path.Combine(RelativeFolder, fileName);
            }
            catch (Exception ex)
            {
                Logger.LogException("clsProductImageManager", "SaveProductImage", ex);
                return null;
            }
        }

        public static void DeleteProductImage(string path)
        {
            try
            {
                string full = ToFullPath(path);
                if (full != null && File.Exists(full)) File.Delete(full);
            }
            catch (Exception ex)
            {
                Logger.LogException("clsProductImageManager", "DeleteProductImage", ex);
            }
        }

        /// <summary>Deletes prod_{id}.* and prod_{id}_* in the pictures folder.</summary>
        public static void DeleteProductImageByProdId(int prodId)
        {
            try
            {
                if (!Directory.Exists(Folder)) return;
                // The "_" after the id keeps product 1 from matching prod_12_… files, while
                // prod_{id}.* covers names with no time part.
                var files = Directory.GetFiles(Folder, $"prod_{prodId}.*")
                    .Concat(Directory.GetFiles(Folder, $"prod_{prodId}_*"));
                foreach (string f in files)
                {
                    // Each file has its own catch, so one locked file does not stop the others
                    // from being deleted.
                    try { File.Delete(f); }
                    catch (Exception ex) { Logger.LogException("clsProductImageManager", "DeleteProductImageByProdId", ex); }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("clsProductImageManager", "DeleteProductImageByProdId", ex);
            }
        }

        /// <summary>Relative paths (as stored) are taken from the program folder; "\" works on any OS.</summary>
        private static string ToFullPath(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || path == "__CLEAR__") return null;
            string p = path.Trim().Replace('\\', Path.DirectorySeparatorChar);
            // Rooted paths are used as they are; only relative ones are joined to the startup
            // path.
            return Path.IsPathRooted(p) ? p : Path.Combine(Application.StartupPath, p);
        }
    }
}
