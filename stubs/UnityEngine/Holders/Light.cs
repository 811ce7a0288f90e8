// Stand-in for the engine's UnityEngine.Light: its settings only; nothing is lit.
namespace UnityEngine
{
    public class Light : Behaviour
    {
        [SerializeField] internal LightType m_Type = LightType.Point;
        [SerializeField] internal Color m_Color = Color.white;
        [SerializeField] internal float m_Intensity = 1f;
        [SerializeField] internal float m_BounceIntensity = 1f;
        [SerializeField] internal float m_Range = 10f;
        [SerializeField] internal int m_CullingMask = -1;
        [SerializeField] internal LightShadows m_Shadows;
        [SerializeField] internal LightRenderMode m_RenderMode;

        public LightType type { get { return m_Type; } set { m_Type = value; } }
        public Color color { get { return m_Color; } set { m_Color = value; } }
        public float intensity { get { return m_Intensity; } set { m_Intensity = value; } }
        public float bounceIntensity { get { return m_BounceIntensity; } set { m_BounceIntensity = value; } }
        public float range { get { return m_Range; } set { m_Range = value; } }
        public int cullingMask { get { return m_CullingMask; } set { m_CullingMask = value; } }
        public LightShadows shadows { get { return m_Shadows; } set { m_Shadows = value; } }
        public LightRenderMode renderMode { get { return m_RenderMode; } set { m_RenderMode = value; } }
    }
}
