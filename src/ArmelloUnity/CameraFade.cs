/*
 * Tints the screen by drawing a full-screen quad after each camera render, with the quad's
 * material color moved by a coroutine from a start color to an end color over a given time.
 * StartFade cancels any running fade and enables the component so OnPostRender runs. When the fade
 * ends, the component stays enabled only if the end color is not fully transparent.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	internal class CameraFade : MonoBehaviourSingleton<CameraFade>
	{       
		Material _material;                             
		IEnumerator _fadeCoroutine;  
		
		public override void InitSingletonInstance()
		{
			var shader = Shader.Find("Armello/Camera Fade");
			_material = new Material(shader);
		}
		
		void Start()
		{
			if (_fadeCoroutine == null)
			{
				enabled = false;
			}
		}
		
		public void StartFade(Color startColor, Color endColor, float time)
		{
			StopFade();
			enabled = true;
			_fadeCoroutine = FadeCR(startColor, endColor, time);
			StartCoroutine(_fadeCoroutine);
		}
		
		public void StopFade()
		{
			if (_fadeCoroutine != null)
			{
				StopCoroutine(_fadeCoroutine);
				_fadeCoroutine = null;
			}
		}	
		
		public IEnumerator FadeCR(Color startColor, Color endColor, float time)
		{
			float totalTime = time;
			
			while(time > 0)
			{
				// The lerp weight is the fraction of time remaining, so the color starts at
				// startColor and ends near endColor: with time 2 and 0.5 s elapsed, the weight is
				// 0.75, which gives 75% start color.
				var color = Color.Lerp(endColor, startColor, time / totalTime);
				_material.color = color;
				time -= Time.deltaTime;
				yield return null;	
			}
			enabled = endColor.a > 0;
		}
		
		void OnPostRender() 
		{			        
			DrawFullScreenQuad();
		}
		
		private void DrawFullScreenQuad()
		{
			GL.PushMatrix();
			GL.LoadOrtho();
			_material.SetPass(0);
			GL.Begin(GL.QUADS);
			GL.Vertex3(-1, -1, 0.1f);
			GL.Vertex3(1, -1, 0.1f);
			GL.Vertex3(1, 1, 0.1f);
			GL.Vertex3(-1, 1, 0.1f);
			GL.End();
			GL.PopMatrix();
		}
		

	}
}
