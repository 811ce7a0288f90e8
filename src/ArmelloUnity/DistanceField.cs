using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Builds a distance field texture from the alpha channel of a larger source, storing signed
	/// distance to the 0.5 alpha contour.
	/// </summary>
	public static class DistanceField
	{
		public static Texture2D Transform(Texture2D input, int scale_down, float spread)
		{
			// Sizes use integer division, so a 100-wide input with scale_down 3 gives 33 columns
			// and the leftover texels are never sampled.
			Texture2D output = new Texture2D(input.width / scale_down, input.height / scale_down);

			int Width = output.width;
			int Height = output.height;

			// Spread is in output texels, so it is multiplied up to source texels; spread 4 at
			// scale_down 8 searches 32 source texels.
			float texel_spread = spread * scale_down;

			for (int y = 0; y < Height; y++)
			{
				for (int x = 0; x < Width; x++)
				{
					// Samples the source texel at the centre of each output cell.
					float signed_distance = SignedDistance(input, x * scale_down + scale_down / 2, y * scale_down + scale_down / 2, texel_spread);

					// Convert distance to a 0 to 1 range where -spread is 0, and spread is 1
					output.SetPixel(x, y, new Color(0, 0, 0, (signed_distance + texel_spread) / (texel_spread * 2)));
				}
			}

			return output;
		}

		/// <summary>
		/// Returns a distance in source texels, capped at clamp, positive when the centre alpha is
		/// above 0.5.
		/// </summary>
		private static float SignedDistance(Texture2D input, int cx, int cy, float clamp)
		{
			int Width = input.width;
			int Height = input.height;

			float center_sample = input.GetPixel(cx, cy).a - 0.5f;
			int left = cx - (int)clamp - 1; if (left < 0) left = 0;
			int right = cx + (int)clamp + 1; if (right >= Width) right = Width - 1;
			float mindist = clamp;

			// Rows are scanned outward from cy, and the scan stops once the row offset passes the
			// best distance found.
			for (int v = 0; (v <= (int)clamp + 1) && (v <= mindist); v++)
			{
				if (cy - v >= 0)   // If we are on the texture...
				{
					int y = cy - v;
					for (int u = left; (u <= right) && ((u - cx) <= mindist); u++)
					{
						float sample = input.GetPixel(u, y).a - 0.5f;

						// If we are on the opposite side of the contour
						if (center_sample * sample < 0.0f)
						{
							float dist = (y - cy) * (y - cy) + (u - cx) * (u - cx);

							// Squared distances are compared so the square root is taken only when
							// a closer texel is found.
							if (dist < (mindist * mindist))
							{
								mindist = Mathf.Sqrt(dist);
							}
						}
					}
				}
				if (v != 0)  // v <= 0 case already handled by loop above
				{
					if (cy + v < Height)   // Check if we are on the texture...
					{
						int y = cy + v;
						for (int u = left; (u <= right) && ((u - cx) <= mindist); u++)
						{
							float sample = input.GetPixel(u, y).a - 0.5f;

							// If we are on the opposite side of the contour
							if (center_sample * sample < 0.0f)
							{
								float dist = (y - cy) * (y - cy) + (u - cx) * (u - cx);
								if (dist < (mindist * mindist))
								{
									mindist = Mathf.Sqrt(dist);
								}
							}
						}
					}
				} 
			}

			// Inside the boundary
			if (center_sample > 0.0f)  return mindist;   
			// Outside the boundary
			else return -mindist;
		}
	}
}
