namespace RaldeRa.ArmelloUnity
{
    using UnityEngine;

    /// <summary>
    /// Show framer per second.
    /// </summary>
    public class FPS : MonoBehaviour
    {
        #region Fields

        /// <summary>
        /// Frames per second.
        /// </summary>
        public double fps;

        /// <summary>
        /// Time interval.
        /// </summary>
        public float updateInterval = 0.5f;

        /// <summary>
        /// Print FPS.
        /// </summary>
        public bool printFPS = false;

        /// <summary>
        /// Accumulated frame rates in time interval.
        /// </summary>
        private float accum;

        /// <summary>
        /// Frames drawn in time interval.
        /// </summary>
        private int frames;

        #endregion

        #region Methods - Unity Event

        /// <summary>
        /// Start is called when the scene loads.
        /// </summary>
        private void Start()
        {
            // Sampling runs on a coroutine every updateInterval seconds instead of every frame.
            this.StartCoroutine(this.DoFPS());
        }

        /// <summary>
        /// Update is called once per frame.
        /// </summary>
        private void Update()
        {
            // Adds the rate of each frame scaled by timeScale, so a timeScale of 0 adds nothing,
            // which lowers the reported value.
            this.accum += (UnityEngine.Time.timeScale / UnityEngine.Time.deltaTime);
            ++this.frames;
        }

        #endregion

        #region Methods - Private

        /// <summary>
        /// Gets the fps value.
        /// </summary>
        private System.Collections.IEnumerator DoFPS()
        {
            // The first pass runs before any Update, so frames is 0 and the float division gives
            // NaN.
            while (true)
            {
                // Update FPS after time interval has passed.
                this.fps = this.accum / this.frames;
                if (this.printFPS)
                {
                    print("FPS: " + string.Format("{0:F3}", this.fps));
                }

                // Reset accum and frames for next interval.
                this.accum = 0.0f;
                this.frames = 0;
                // The interval is measured in scaled time, so the wait stretches when timeScale is
                // low and never ends at 0.
                yield return new UnityEngine.WaitForSeconds(this.updateInterval);
            }
        }

        #endregion
    }
}
