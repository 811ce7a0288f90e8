/*
 * Drives scene lighting from per-period configs through one runtime directional light; each
 * config's own light is disabled and serves only as a source to copy from. Start snaps to the
 * current circadian period. Each CircadianPeriodChanged message starts a coroutine that blends
 * ambient colour and light settings from the last applied config to the new one over LerpTime
 * seconds, sending OnTimeOfDayChanged with the progress every frame.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using System.Collections;

using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class TimeOfDay : MonoBehaviourSingleton<TimeOfDay>
    {
        public class Message
        {
            public class OnTimeOfDayChanged : IMessage<OnTimeOfDayChanged, TimeOfDayConfig, TimeOfDayConfig, float> { }
        }

        /// <summary>
        /// Indexed by (int)CircadianPeriod, so the array order must follow the enum.
        /// </summary>
        public TimeOfDayConfig[] TimeOfDayConfigs;

        public Light DirectionalLight { get; private set; }
        public float LerpTime = 2;
        public float CurrentLerpTime { get; private set; }

        private MessageRegister _messageRegister;
        /// <summary>
        /// Index of the config last fully reached. The coroutine updates it only after its blend
        /// loop ends, so a change arriving mid-blend starts from this older config.
        /// </summary>
        private int _timeOfDayIndex = 0;

        public override void InitSingletonInstance()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<TurnManager.Message.CircadianPeriodChanged, CircadianPeriod>(OnCircadianPeriodChanged);

            foreach (TimeOfDayConfig config in TimeOfDayConfigs)
            {
                config.DirectionalLight.enabled = false;
            }
            
            GameObject lightGameObject = new GameObject("Directional Light");
            lightGameObject.transform.parent = transform;
            DirectionalLight = lightGameObject.AddComponent<Light>();
            DirectionalLight.type = LightType.Directional;
            DirectionalLight.bounceIntensity = 0;
            DirectionalLight.shadows = LightShadows.Soft;
        }

        void Start()
        {
            _timeOfDayIndex = (int)Game.Instance.TurnManager.CircadianPeriod;
            TimeOfDayConfig initialConfig = TimeOfDayConfigs[_timeOfDayIndex];
            // Passing the same config twice at t 0 applies it directly, with no blend.
            LerpTimeOfDay(DirectionalLight, initialConfig, initialConfig, 0);
        }

        public override void DestroySingletonInstance()
        {
            Destroy(DirectionalLight.gameObject);
            _messageRegister.Clear();
        }

        void OnCircadianPeriodChanged(CircadianPeriod circadianPeriod)
        {
            StartCoroutine(LerpTimeOfDayCoroutine(circadianPeriod));
        }

        IEnumerator LerpTimeOfDayCoroutine(CircadianPeriod circadianPeriod)
        {
            float time = 0;
            int nextTimeOfDayIndex = (int)circadianPeriod;

            TimeOfDayConfig from = TimeOfDayConfigs[_timeOfDayIndex];
            TimeOfDayConfig to = TimeOfDayConfigs[nextTimeOfDayIndex];

            while (time < LerpTime)
            {
                // Normalised progress; for example, 0.5 seconds into a LerpTime of 2 gives 0.25.
                CurrentLerpTime = time / LerpTime;

                LerpTimeOfDay(DirectionalLight, from, to, CurrentLerpTime);
                time += Time.deltaTime;
                yield return null;
            }

            _timeOfDayIndex = nextTimeOfDayIndex;
        }

        /// <summary>
        /// Static, so callers can blend any light between two configs. It also writes the global
        /// ambient colour and sends the message, so its effects reach beyond the light passed in.
        /// </summary>
        public static void LerpTimeOfDay(Light light, TimeOfDayConfig from, TimeOfDayConfig to, float t)
        {
            RenderSettings.ambientSkyColor = Color.Lerp(from.AmbientColor, to.AmbientColor, t);

            LerpLight(light, from.DirectionalLight, to.DirectionalLight, t);

            Message.OnTimeOfDayChanged.Send(from, to, t);
        }

        public static void LerpLight(Light light, Light from, Light to, float t)
        {          
            light.color = Color.Lerp(from.color, to.color, t);
            light.intensity = Mathf.Lerp(from.intensity, to.intensity, t);
            light.transform.position = Vector3.Lerp(from.transform.position, to.transform.position, t);
            light.transform.rotation = Quaternion.Slerp(from.transform.rotation, to.transform.rotation, t);
            // The mask is the union of both configs, so during a blend the light reaches layers
            // lit in either one. For example, masks 0b0011 and 0b0110 give 0b0111.
            light.cullingMask = from.cullingMask | to.cullingMask;
        }
    }
}
