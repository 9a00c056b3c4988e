/*
 * Pixel operations on 32bpp ARGB data that change only the blue, green and red bytes and leave
 * alpha alone.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace ZenneVio.RenmeVex.EffectTool
{
	public class AdditionalEffect
	{
		public const int BPP = 4;

		/// <summary>
		/// Works on a copy. Each color byte below 128 is XORed with 255, which equals 255 - v, so
		/// 40 becomes 215 while 200 stays; every channel ends at 128 or above.
		/// </summary>
		unsafe public Bitmap Solarize(Bitmap bitmap)
		{
			Bitmap output = new Bitmap(bitmap);
			int width = output.Width;
			int height = output.Height;
			BitmapData bitmapData = output.LockBits(new Rectangle(0, 0, width, height),
				ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			byte* inData = (byte*)bitmapData.Scan0;
			int nOffset = bitmapData.Stride - width * BPP;
			for (int i = 0; i < height; ++i)
			{
				for (int j = 0; j < width; ++j)
				{
					if (inData[0] < 128)
						inData[0] = (byte)(inData[0] ^ 255);
					if (inData[1] < 128)
						inData[1] = (byte)(inData[1] ^ 255);
					if (inData[2] < 128)
						inData[2] = (byte)(inData[2] ^ 255);
					inData += BPP;
				}
				inData += nOffset;
			}
			output.UnlockBits(bitmapData);
			return output;
		}

		/// <summary>
		/// Changes b in place and returns that same bitmap, turning each color byte v into 255 - v.
		/// </summary>
		unsafe public Bitmap Invert(Bitmap b)
		{
			int width = b.Width;
			int height = b.Height;
			BitmapData bitmapData = b.LockBits(new Rectangle(0, 0, width, height),
				ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			byte* inData = (byte*)bitmapData.Scan0;
			int nOffset = bitmapData.Stride - width * BPP;
			for (int i = 0; i < height; ++i)
			{
				for (int j = 0; j < width; ++j)
				{
					inData[2] = (byte)(inData[2] ^ 255);
					inData[1] = (byte)(inData[1] ^ 255);
					inData[0] = (byte)(inData[0] ^ 255);
					inData += BPP;
				}
				inData += nOffset;
			}
			b.UnlockBits(bitmapData);
			return b;
		}
	}
}
