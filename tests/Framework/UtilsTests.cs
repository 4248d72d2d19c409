using Android.Graphics;
using FenteDex.PosCardAndroid.Framework;
using Xunit;

namespace FenteDex.PosCardAndroid.Tests.Framework
{
    public class UtilsTests
    {
        [Fact]
        public void DecodeBitmap_PacksRowsAfterHeader()
        {
            Bitmap bmp = Bitmap.CreateBitmap(10, 2, Bitmap.Config.Argb8888);
            for (int y = 0; y < 2; y++)
                for (int x = 0; x < 10; x++)
                    bmp.SetPixel(x, y, unchecked((int)0xFFFFFFFF));
            bmp.SetPixel(0, 0, unchecked((int)0xFF000000));
            bmp.SetPixel(9, 0, unchecked((int)0xFFA0FFFF)); // red 160 is not over 160: dark
            bmp.SetPixel(1, 1, unchecked((int)0xFFA1A1A1)); // all over 160: white

            byte[] bytes = Utils.DecodeBitmap(bmp);

            Assert.Equal(new byte[] { 0x1D, 0x76, 0x30, 0x00, 0x02, 0x00, 0x02, 0x00, 0x80, 0x40, 0x00, 0x00 }, bytes);
            Assert.Null(Utils.DecodeBitmap(Bitmap.CreateBitmap(8 * 256, 1, Bitmap.Config.Argb8888)));
            Assert.Null(Utils.DecodeBitmap(Bitmap.CreateBitmap(8, 256, Bitmap.Config.Argb8888)));
        }
    }
}
