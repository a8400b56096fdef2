using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace CommonUtil
{
    public static class Reference
    {
        public class FontSetting
        {
            public Color fontColor;
        }
    }

    public static class Calculation
    {
        /// <summary>
        /// 残り時間を計算する: the interval (hours, minutes, seconds, milliseconds) less the
        /// elapsed milliseconds, as { hours, minutes, seconds, milliseconds, whole milliseconds }.
        /// </summary>
        public static int[] GetRestTime(int elapsed, int hour, int minute, int second, int millisecond)
        {
            int rest = ((hour * 60 + minute) * 60 + second) * 1000 + millisecond - elapsed;
            return new int[] { rest / 3600000, rest / 60000 % 60, rest / 1000 % 60, rest % 1000, rest };
        }
    }

    public static class Util
    {
        private const int SPI_SETDESKWALLPAPER = 0x0014;
        private const int SPI_GETDESKWALLPAPER = 0x0073;
        private const int SPIF_UPDATEINIFILE = 0x01;
        private const int SPIF_SENDWININICHANGE = 0x02;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SystemParametersInfo(int uAction, int uParam, StringBuilder lpvParam, int fuWinIni);

        /// <summary>
        /// 画像をBMPにしてデスクトップの壁紙に設定する: the BMP is written to folder under
        /// CommonApplicationData, named after the image, with text drawn on it when not empty.
        /// </summary>
        public static void SetDesktopBackImg(string folder, string text, StringBuilder img, Reference.FontSetting fontSet)
        {
            string ImgFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + folder;
            Directory.CreateDirectory(ImgFolder);
            string BmpFile = ImgFolder + Path.GetFileNameWithoutExtension(img.ToString()) + ".bmp";

            using (Image src = Image.FromFile(img.ToString()))
            using (Bitmap bmp = new Bitmap(src))
            {
                if (text != "")
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    using (Brush brush = new SolidBrush(fontSet.fontColor))
                    {
                        g.DrawString(text, SystemFonts.DefaultFont, brush, 0, 0);
                    }
                }
                // Saved through a stream, so that .NET and not GDI+ opens the path.
                using (FileStream fs = new FileStream(BmpFile, FileMode.Create, FileAccess.Write))
                {
                    bmp.Save(fs, ImageFormat.Bmp);
                }
            }
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, BmpFile, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
        }

        /// <summary>
        /// デスクトップの壁紙を更新する: the desktop shows again the wallpaper that it holds.
        /// </summary>
        public static void RefreshDesktopBackImg()
        {
            StringBuilder wallpaper = new StringBuilder(260);
            SystemParametersInfo(SPI_GETDESKWALLPAPER, wallpaper.Capacity, wallpaper, 0);
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, wallpaper.ToString(), SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
        }

        /// <summary>
        /// ショートカットを作成する: folder\name starts this program from its own folder.
        /// </summary>
        public static void MakeShortcut(string folder, string name)
        {
            dynamic shell = Microsoft.VisualBasic.Interaction.CreateObject("WScript.Shell");
            dynamic shortcut = shell.CreateShortcut(folder + "\\" + name);
            shortcut.TargetPath = Application.ExecutablePath;
            shortcut.WorkingDirectory = Application.StartupPath;
            shortcut.Save();
        }
    }
}
