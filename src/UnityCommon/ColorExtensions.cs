using UnityEngine;



namespace RaldeRa.UnityCommon
{
    public static class ColorExtensions
    {
	    public static uint ToUInt32(this Color32 color)
	    {
			// Packs as ARGB. For example, r=255, g=0, b=0, a=255 gives 0xFFFF0000.
			return (uint)color.a << 24 | (uint)color.r << 16 | (uint)color.g << 8 | (uint)color.b;
	    }

	    public static uint ToUInt32(this Color color)
	    {
			// Converting to Color32 first clamps each channel to the 0 to 255 byte range.
			return ((Color32)color).ToUInt32();
	    }

	    /// <summary>
	    /// RRGGBB in hex, as NGUI's [RRGGBB] colour markup takes it; alpha is left out.
	    /// </summary>
	    public static string ToHexStringRGB(this Color color)
	    {
			Color32 color32 = color;
			return string.Format("{0:X2}{1:X2}{2:X2}", color32.r, color32.g, color32.b);
	    }
    }
}
