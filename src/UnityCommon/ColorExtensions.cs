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
    }
}
