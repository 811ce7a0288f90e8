/*
 * Drives the _Cutoff float of a UIWidget's material. Awake hides it. Play shows it at once, then
 * starts a chain that waits VisibleDuration and tweens the cutoff back to hidden over
 * TweenDuration, for example 0.5 s visible plus a 0.2 s fade.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Sprite cutoff tweener.
	/// </summary>
	/// <description>
	/// Used to fade out scene particles so they are removed from the rendering scene.
	/// </description>
	public class SpriteCutoffTweener : MonoBehaviour
	{
		private const string Property = "_Cutoff";
		private const float Visible = 0f;
		private const float Hidden = 1f;

		private GoTweenChain tweenChain;

		private Material material;

		public float VisibleDuration = .5f;
		public float TweenDuration = .2f;

		private void Awake()
		{
			// A material without _Cutoff leaves the material field null, which turns Play into a
			// no-op.
			var widget = GetComponent<UIWidget>();

			if( !widget.material.HasProperty( Property ) )
			{
				Log.WarnWithContext( "Material does not have '_Cutoff' property.", this );
				return;
			}
			
			material = widget.material;
			material.SetFloat( Property, Hidden );
		}

		public void Play()
		{
			if( material == null )
				return;

			// Calling Play while a chain runs first finishes it, resetting to hidden and
			// destroying it, so only one chain runs at a time.
			if( tweenChain != null )
				CompleteTween( tweenChain );

			material.SetFloat( Property, Visible );
			tweenChain = CreateTweenChain();
			tweenChain.play();
		}

		private void CompleteTween(AbstractGoTween t)
		{
			material.SetFloat( Property, Hidden );

			t.destroy();

			tweenChain = null;
		}

		private GoTweenChain CreateTweenChain()
		{
			Log.Assert( material != null ); //sanity check

			var tweenChain = new GoTweenChain();
			tweenChain.setOnCompleteHandler( CompleteTween );

			tweenChain.append( new GoTween( material, TweenDuration, new GoTweenConfig().addTweenProperty(
							new MaterialFloatTweenProperty( Property, Hidden, false ) ) ) );
			tweenChain.prependDelay( VisibleDuration );
			return tweenChain;
		}
	}
}
