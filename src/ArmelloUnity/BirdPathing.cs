/*
 * Flies a bird model around a closed spline in an endless loop, moving the whole path to a random
 * map point whose test position projects outside the screen. Spawn builds the path, replaces the
 * tween and attaches a day or night model. Update watches that model's renderer, plays the phase's
 * audio while it is seen, and calls Spawn again once it leaves view after at least one tween
 * duration.
 */
using UnityEngine;
using UnityEngine.Serialization;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class BirdPathing : MonoBehaviour
    {
        public GameObject DayModelPrefab;
        public GameObject NightModelPrefab;
        /// <summary>
        /// World-space path shape. Nodes[0] is the anchor that Spawn moves to the random offset, so
        /// the array must not be empty.
        /// </summary>
        public Vector3[] Nodes;
        public TweenConfig Config;
        [FormerlySerializedAs("dayAudio")] public FMODAudioEvent DayAudio;
        [FormerlySerializedAs("nightAudio")] public FMODAudioEvent NightAudio;
        
        private GoTween _tween;
        /// <summary>
        /// Set on each spawn and again whenever the bird comes into view. Update measures elapsed
        /// time from this to decide on a respawn.
        /// </summary>
        private float _spawnTime;
        private bool _isVisible;
        private FMODAudioSource _audioSource;
        private Renderer _renderer;

        protected void Start()
        {
            Spawn();
        }

        void Spawn()
        {
            if(_renderer != null)
            {
                Destroy(_renderer.gameObject);
            }

            Vector3 villageCenter = Nodes[0];
            Rect rect = new Rect(0, 0, Screen.width, Screen.height);
            Bounds mapBounds = MapController.Instance.MapBounds;
            Vector3 offset;
            // Draws again and again until the test point is off-screen, so each new path starts
            // from a point the camera does not show.
            do
            {
                offset.x = Random.Range(mapBounds.min.x, mapBounds.max.x);
                offset.y = villageCenter.y + 1.3f;
                offset.z = Random.Range(mapBounds.min.z, mapBounds.max.z);
            }
            while (rect.Contains(Camera.main.WorldToScreenPoint(villageCenter + offset)));

            Vector3[] newNodes = new Vector3[Nodes.Length];
            for (int i = 0; i < Nodes.Length; i++)
            {
                // Shifts each node so that Nodes[0] lands on offset. For example, nodes (5,0,5)
                // and (7,0,5) with offset (20,1.3,-3) become (20,1.3,-3) and (22,1.3,-3).
                newNodes[i] = Nodes[i] - villageCenter + offset;
            }
            GoSpline path = new GoSpline(newNodes, false);

            path.closePath();

            if(_tween != null)
            {
                bool removed = Go.removeTween(_tween);
                Log.Assert(removed, "Could not remove tween");
            }

            // Setting iterations to -1 makes GoKit repeat the closed path indefinitely.
            _tween = Go.to(transform, Config.Duration, Config.MakeGoTweenConfig().positionPath(path, false).setIterations(-1));

            _spawnTime = Time.time;

            GameObject birdModelPrefab = Game.Instance.TurnManager.CurrentPhase == PhaseType.Day ? DayModelPrefab : NightModelPrefab;
            GameObject obj = GameObject.Instantiate(birdModelPrefab);
            obj.transform.parent = transform;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localScale = Vector3.one;
            _renderer = obj.GetComponent<MeshRenderer>();
            _isVisible = false;
        }

        void Update()
        {
            bool isVisible = _renderer.isVisible;
            if (isVisible != _isVisible)
            {
                if(isVisible)
                {
                    _spawnTime = Time.time;

                    if(Game.Instance.TurnManager.CurrentPhase == PhaseType.Day)
                    {
                        _audioSource = DayAudio.Play(transform);
                    }
                    else
                    {
                        _audioSource = NightAudio.Play(transform);
                    }
                }
                else
                {
                    if(_audioSource != null)
                    {
                        _audioSource.Stop();
                        _audioSource = null;
                    }
                    
                    // Checked only when the bird goes from visible to hidden. With Duration 10, a
                    // bird seen at t=100 that leaves view at 104 keeps flying; it respawns only if
                    // a later hiding comes after t=110.
                    if(Time.time - _spawnTime > Config.Duration) 
                    {
                        Spawn();
                    }
                }
                _isVisible = isVisible;
            }
        }
  }
}
