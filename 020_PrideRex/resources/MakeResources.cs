// Writes the two resource files the screens load (run once, output committed):
//   ucReportSettings.resources     imageList1.ImageStream - the report tree's 37 icons
//   Resources.resources            openfolderHS, PrintHS  - the folder and printer button images
// The icons are plain drawings: a page, a folder, a printer, and a coloured tile with the
// two-letter name for the flags and service marks.
//   mcs MakeResources.cs -r:System.Drawing -r:System.Windows.Forms && mono MakeResources.exe
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

class MakeResources
{
    /// <summary>
    /// The order here is the order of the images in the stream, so it fixes each icon's index.
    /// Names without an extension still work, because they serve only as keys and to pick the
    /// drawing.
    /// </summary>
    static readonly string[] TreeIcons = {
        "report.gif", "US_flag_small.png", "DG.png", "Globe_small.png", "Gnd_truck_small_new.png", "IDF.gif",
        "IPD.gif", "document.gif", "openfolderHS.png", "TD.gif", "Semi_small_new1.png", "CA_flag_small.png",
        "MX_flag_small", "AE_flag_small.png", "BR_flag_small", "CH_flag_small.png", "CO_flag_small.png",
        "Smartpost_small.png", "sum_small.png", "BE_flag.png", "DE_flag.png", "DK_flag.png", "FR_flag.png",
        "IT_flag.png", "LU_flag.png", "NL_flag.png", "ES_flag.png", "AU_flag.png", "HU_flag.png", "PL_flag.png",
        "CZ_flag.png", "FI_flag.png", "SE_flag.png", "NO_flag.png", "RU_flag.png", "IN_flag.png", "GB_flag.png" };

    static Bitmap Page()
    {
        Bitmap b = new Bitmap(16, 16);
        using (Graphics g = Graphics.FromImage(b))
        {
            g.FillRectangle(Brushes.White, 3, 1, 10, 14);
            g.DrawRectangle(Pens.Gray, 3, 1, 10, 14);
            for (int y = 4; y < 14; y += 3) g.DrawLine(Pens.SteelBlue, 5, y, 11, y);
        }
        return b;
    }

    static Bitmap Folder()
    {
        Bitmap b = new Bitmap(16, 16);
        using (Graphics g = Graphics.FromImage(b))
        {
            g.FillRectangle(Brushes.Goldenrod, 1, 3, 6, 3);
            g.FillRectangle(Brushes.Gold, 1, 5, 14, 9);
            g.DrawRectangle(Pens.DarkGoldenrod, 1, 5, 14, 9);
        }
        return b;
    }

    static Bitmap Printer()
    {
        Bitmap b = new Bitmap(16, 16);
        using (Graphics g = Graphics.FromImage(b))
        {
            g.FillRectangle(Brushes.White, 4, 1, 8, 5);
            g.FillRectangle(Brushes.DimGray, 1, 6, 14, 6);
            g.FillRectangle(Brushes.White, 4, 10, 8, 5);
            g.DrawRectangle(Pens.Black, 4, 10, 8, 5);
        }
        return b;
    }

    static Bitmap Tile(string name)
    {
        Bitmap b = new Bitmap(16, 16);
        // The masked hash gives three colour bytes. Each is cut to 7 bits and raised by 64, so
        // every channel falls between 64 and 191 under the white letters. The colours follow the
        // runtime's string hash.
        int h = name.GetHashCode() & 0xFFFFFF;
        using (Graphics g = Graphics.FromImage(b))
        using (Font f = new Font(FontFamily.GenericSansSerif, 6f))
        {
            g.FillRectangle(new SolidBrush(Color.FromArgb(255, 64 + (h & 0x7F), 64 + ((h >> 8) & 0x7F), 64 + ((h >> 16) & 0x7F))), 0, 2, 16, 12);
            // Shows the first two letters, uppercased: "sum_small.png" shows SU and
            // "US_flag_small.png" shows US.
            g.DrawString(name.Substring(0, 2).ToUpper(), f, Brushes.White, 0, 3);
        }
        return b;
    }

    // Mono's streamer serialises only the images and size it was read with, so they are set here.
    static ImageListStreamer Streamer(ImageList list)
    {
        ImageListStreamer streamer = list.ImageStream;
        Image[] images = new Image[list.Images.Count];
        for (int i = 0; i < images.Length; i++) images[i] = list.Images[i];
        BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        // The streamer's private image array and size are filled from the list by reflection
        // before the streamer is written.
        typeof(ImageListStreamer).GetField("images", hidden).SetValue(streamer, images);
        typeof(ImageListStreamer).GetField("image_size", hidden).SetValue(streamer, list.ImageSize);
        return streamer;
    }

    static void Main()
    {
        ImageList list = new ImageList();
        // 32-bit depth keeps the alpha of the transparent pixels around each drawing, and 16 by 16
        // matches every bitmap drawn above.
        list.ColorDepth = ColorDepth.Depth32Bit;
        list.ImageSize = new Size(16, 16);
        foreach (string key in TreeIcons)
        {
            // Names starting with report or document get the page, openfolder names get the
            // folder, and all others get a tile; "TD.gif", for example, becomes a tile reading TD.
            // The cast gives the conditional operator a common type.
            Image image = key.StartsWith("report") || key.StartsWith("document") ? Page()
                : key.StartsWith("openfolder") ? (Image)Folder() : Tile(key);
            list.Images.Add(key, image);
        }
        // Disposing the writer at the end of each using block is what writes the file out.
        using (ResourceWriter w = new ResourceWriter("ucReportSettings.resources"))
        {
            w.AddResource("imageList1.ImageStream", Streamer(list));
        }
        using (ResourceWriter w = new ResourceWriter("Resources.resources"))
        {
            // Each resource gets its own newly drawn bitmap rather than the one placed in the
            // image list.
            w.AddResource("openfolderHS", Folder());
            w.AddResource("PrintHS", Printer());
        }
    }
}
