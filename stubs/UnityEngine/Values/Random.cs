// Stand-in for the engine's UnityEngine.Random (one seeded generator shared by the whole program).
namespace UnityEngine
{
    public static class Random
    {
        static int s_Seed = System.Environment.TickCount;
        static System.Random s_Generator = new System.Random(s_Seed);

        // Setting the seed restarts the sequence; reading it gives the last seed set.
        public static int seed
        {
            get { return s_Seed; }
            set { s_Seed = value; s_Generator = new System.Random(value); }
        }

        public static float value { get { return (float)s_Generator.NextDouble(); } }

        public static float Range(float min, float max) { return min + (float)s_Generator.NextDouble() * (max - min); }

        // Max exclusive; when max <= min, min is returned.
        public static int Range(int min, int max) { return max <= min ? min : s_Generator.Next(min, max); }

        public static Vector2 insideUnitCircle
        {
            get
            {
                float angle = Range(0f, 2f * Mathf.PI);
                float radius = Mathf.Sqrt((float)s_Generator.NextDouble());
                return new Vector2(Mathf.Cos(angle) * radius, Mathf.Sin(angle) * radius);
            }
        }

        public static Vector3 insideUnitSphere
        {
            get
            {
                Vector3 p;
                do
                {
                    p = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
                } while (p.sqrMagnitude > 1f);
                return p;
            }
        }

        public static Quaternion rotation
        {
            get
            {
                // Uniform random rotation (Shoemake's method).
                float u1 = (float)s_Generator.NextDouble(), u2 = (float)s_Generator.NextDouble(), u3 = (float)s_Generator.NextDouble();
                float a = Mathf.Sqrt(1f - u1), b = Mathf.Sqrt(u1);
                return new Quaternion(a * Mathf.Sin(2f * Mathf.PI * u2), a * Mathf.Cos(2f * Mathf.PI * u2),
                    b * Mathf.Sin(2f * Mathf.PI * u3), b * Mathf.Cos(2f * Mathf.PI * u3));
            }
        }
    }
}
