using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// The seeded random number source behind Game.GameplayRandom and TileManager.MapRandom.
	/// Every peer that starts from the same seed draws the same numbers in the same order, on any
	/// runtime, so the generator is written out here (xorshift128) rather than taken from
	/// System.Random, whose sequence is not fixed between runtimes. The state is saved with the
	/// game, so a loaded game goes on drawing where it stopped.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class SeededRandom
	{
		private uint _x, _y, _z, _w;

		// The state words are saved as signed 64-bit numbers: BSON holds no unsigned values.
		[JsonProperty("_x")] private long X { get { return _x; } set { _x = (uint)value; } }
		[JsonProperty("_y")] private long Y { get { return _y; } set { _y = (uint)value; } }
		[JsonProperty("_z")] private long Z { get { return _z; } set { _z = (uint)value; } }
		[JsonProperty("_w")] private long W { get { return _w; } set { _w = (uint)value; } }

		[JsonProperty]
		public int Seed { get; private set; }

		private SeededRandom()
		{
		}

		public SeededRandom(int seed)
		{
			Reseed(seed);
		}

		/// <summary>
		/// The four words of state are spread from the seed with splitmix steps, so seeds that are
		/// close together (0, 1, 2...) still give unrelated sequences. The state is never all zero.
		/// </summary>
		public void Reseed(int seed)
		{
			Seed = seed;
			ulong s = (ulong)(uint)seed;
			_x = SplitMix(ref s);
			_y = SplitMix(ref s);
			_z = SplitMix(ref s);
			_w = SplitMix(ref s);
			if ((_x | _y | _z | _w) == 0)
				_w = 0x6C078965u;
		}

		private static uint SplitMix(ref ulong s)
		{
			s += 0x9E3779B97F4A7C15UL;
			ulong z = s;
			z = (z ^ (z >> 30)) * 0xBF58476D1CE4E5B9UL;
			z = (z ^ (z >> 27)) * 0x94D049BB133111EBUL;
			z ^= z >> 31;
			return (uint)z;
		}

		private uint NextUInt()
		{
			uint t = _x ^ (_x << 11);
			_x = _y;
			_y = _z;
			_z = _w;
			_w = _w ^ (_w >> 19) ^ (t ^ (t >> 8));
			return _w;
		}

		/// <summary>
		/// A whole number from min up to but not including max, as callers index lists with
		/// Next(0, list.Count) and roll ranges with Next(min, max + 1). Returns min when max is not
		/// above min.
		/// </summary>
		public int Next(int min, int max)
		{
			if (max <= min)
				return min;
			ulong range = (ulong)((long)max - min);
			return (int)(min + (long)(NextUInt() % range));
		}

		/// <summary>
		/// A non-negative whole number (0 to int.MaxValue), e.g. a seed handed on to another
		/// generator.
		/// </summary>
		public int NextInt()
		{
			return (int)(NextUInt() >> 1);
		}

		/// <summary>
		/// From 0 up to but not including 1.
		/// </summary>
		public float NextFloat()
		{
			// 24 bits fill a float's mantissa exactly, so the result never rounds up to 1.
			return (NextUInt() >> 8) * (1.0f / 16777216.0f);
		}

		/// <summary>
		/// Same as NextFloat: from 0 up to but not including 1.
		/// </summary>
		public float Value()
		{
			return NextFloat();
		}

		/// <summary>
		/// From 0 up to and including 1.
		/// </summary>
		public float NextFloatInclusive()
		{
			return (NextUInt() >> 8) * (1.0f / 16777215.0f);
		}
	}
}
