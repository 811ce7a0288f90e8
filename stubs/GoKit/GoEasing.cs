// Stand-in for GoKit's easing functions: maps a linear 0..1 progress to the eased progress.
using System;

internal static class GoEasing
{
	const float HalfPi = (float)(Math.PI / 2.0);
	const float TwoPi = (float)(Math.PI * 2.0);
	const float Back = 1.70158f;

	public static float Evaluate(GoEaseType type, float t)
	{
		switch (type)
		{
			case GoEaseType.Linear: return t;
			case GoEaseType.SineIn: return 1f - (float)Math.Cos(t * HalfPi);
			case GoEaseType.SineOut: return (float)Math.Sin(t * HalfPi);
			case GoEaseType.SineInOut: return 0.5f * (1f - (float)Math.Cos(Math.PI * t));
			case GoEaseType.QuadIn: return PowIn(t, 2);
			case GoEaseType.QuadOut: return PowOut(t, 2);
			case GoEaseType.QuadInOut: return PowInOut(t, 2);
			case GoEaseType.CubicIn: return PowIn(t, 3);
			case GoEaseType.CubicOut: return PowOut(t, 3);
			case GoEaseType.CubicInOut: return PowInOut(t, 3);
			case GoEaseType.QuartIn: return PowIn(t, 4);
			case GoEaseType.QuartOut: return PowOut(t, 4);
			case GoEaseType.QuartInOut: return PowInOut(t, 4);
			case GoEaseType.QuintIn: return PowIn(t, 5);
			case GoEaseType.QuintOut: return PowOut(t, 5);
			case GoEaseType.QuintInOut: return PowInOut(t, 5);
			case GoEaseType.ExpoIn: return t <= 0f ? 0f : (float)Math.Pow(2, 10 * (t - 1));
			case GoEaseType.ExpoOut: return t >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * t);
			case GoEaseType.ExpoInOut:
				if (t <= 0f) return 0f;
				if (t >= 1f) return 1f;
				return t < 0.5f ? 0.5f * (float)Math.Pow(2, 20 * t - 10) : 1f - 0.5f * (float)Math.Pow(2, -20 * t + 10);
			case GoEaseType.CircIn: return 1f - (float)Math.Sqrt(Math.Max(0f, 1f - t * t));
			case GoEaseType.CircOut: return (float)Math.Sqrt(Math.Max(0f, 1f - (t - 1f) * (t - 1f)));
			case GoEaseType.CircInOut:
				return t < 0.5f
					? 0.5f * (1f - (float)Math.Sqrt(Math.Max(0f, 1f - 4f * t * t)))
					: 0.5f * ((float)Math.Sqrt(Math.Max(0f, 1f - (2f * t - 2f) * (2f * t - 2f))) + 1f);
			case GoEaseType.ElasticIn: return 1f - ElasticOut(1f - t);
			case GoEaseType.ElasticOut: return ElasticOut(t);
			case GoEaseType.ElasticInOut:
				return t < 0.5f ? 0.5f * (1f - ElasticOut(1f - 2f * t)) : 0.5f * (1f + ElasticOut(2f * t - 1f));
			case GoEaseType.Punch:
				// Goes out towards the end value and swings back, settling at the start value.
				if (t <= 0f || t >= 1f) return 0f;
				return (float)(Math.Pow(2, -10 * t) * Math.Sin(t * TwoPi * 3)) * 3f;
			case GoEaseType.BackIn: return t * t * ((Back + 1f) * t - Back);
			case GoEaseType.BackOut: { float u = t - 1f; return u * u * ((Back + 1f) * u + Back) + 1f; }
			case GoEaseType.BackInOut:
			{
				float s = Back * 1.525f;
				if (t < 0.5f) { float u = 2f * t; return 0.5f * (u * u * ((s + 1f) * u - s)); }
				float v = 2f * t - 2f;
				return 0.5f * (v * v * ((s + 1f) * v + s) + 2f);
			}
			case GoEaseType.BounceIn: return 1f - BounceOut(1f - t);
			case GoEaseType.BounceOut: return BounceOut(t);
			case GoEaseType.BounceInOut:
				return t < 0.5f ? 0.5f * (1f - BounceOut(1f - 2f * t)) : 0.5f * BounceOut(2f * t - 1f) + 0.5f;
		}
		return t;
	}

	static float PowIn(float t, int p) { return (float)Math.Pow(t, p); }
	static float PowOut(float t, int p) { return 1f - (float)Math.Pow(1f - t, p); }
	static float PowInOut(float t, int p)
	{
		return t < 0.5f ? 0.5f * (float)Math.Pow(2f * t, p) : 1f - 0.5f * (float)Math.Pow(2f - 2f * t, p);
	}

	static float ElasticOut(float t)
	{
		if (t <= 0f) return 0f;
		if (t >= 1f) return 1f;
		const float period = 0.3f;
		return (float)(Math.Pow(2, -10 * t) * Math.Sin((t - period / 4f) * TwoPi / period)) + 1f;
	}

	static float BounceOut(float t)
	{
		if (t < 1f / 2.75f) return 7.5625f * t * t;
		if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
		if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
		t -= 2.625f / 2.75f;
		return 7.5625f * t * t + 0.984375f;
	}
}
