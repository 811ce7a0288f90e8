/*
 * Shows physical dice in the frontend: a floating die for hero selection and a spinning die for
 * unlock notifications. Start runs endless tweens on the two locator transforms, a ping-pong bob
 * and a repeating full turn, so dice parented under them follow that motion. SetHeroSelectDie
 * replaces the current hero die while keeping its rotation, then tweens it to the next DiceSymbol
 * face in enum order. SetUnlockNotificationDie simply replaces the notification die. The Clear
 * methods destroy the spawned dice, and for the hero die also any pending rotation tween.
 */
using UnityEngine;
using System;

using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;

using DiceSymbol = RaldeRa.ArmelloEngine.DiceSymbol;

/// <summary>
/// Handle the current dice display for the frontend camera
/// </summary>
public class FrontendDiceCameraController : MonoBehaviour
{
    public GameObject DiePrefab;
    public Transform HeroSelectDiceLocator;
    public Transform UnlockNotificationDiceLocator;

    private PhysicalDie _currentHeroSelectDie = null;
    private PhysicalDie _currentUnlockNotificationDie = null;

    private GoTween _dieRotateTween = null;

    public TweenConfig TweenHeroSelectDieFloatConfig = new TweenConfig( 1.5f, GoEaseType.QuadInOut );
    public float TweenHeroSelectDieFloatBobFactor = 0.05f;
    public float HeroSelectDieRotateDuration = 0.3f;
    public GoEaseType HeroSelectDieRotateEaseType = GoEaseType.QuadInOut;
    public float UnlockNotificationRotateDuration = 4f;

    /// <summary>
    /// This is the face the hero die last turned to. Each SetHeroSelectDie advances it by one and
    /// wraps back to the first symbol.
    /// </summary>
    private DiceSymbol _lastDiceSymbol = DiceSymbol.WyldTree;

    private void Start()
    {
        // position tween
        Go.to(HeroSelectDiceLocator.transform,
              TweenHeroSelectDieFloatConfig.Duration,
              TweenHeroSelectDieFloatConfig.MakeGoTweenConfig().position( new Vector3( 0f, TweenHeroSelectDieFloatBobFactor, 0f ), true )
                .setIterations( -1, GoLoopType.PingPong ) );

        // rotate tween
        GoTweenConfig rotateTween = new GoTweenConfig()
            .localEulerAngles( new Vector3( 360f, 0f, 360f ), true )
            .setIterations( -1, GoLoopType.RestartFromBeginning );
        Go.to( this.UnlockNotificationDiceLocator.transform,
            UnlockNotificationRotateDuration,
            rotateTween );
    }

    public void SetHeroSelectDie( DieAsset dieAsset )
    {
        Quaternion startRotation = Quaternion.identity;
        if ( _currentHeroSelectDie != null )
        {
            // The old die's rotation is read before it is destroyed, so the new die starts on the
            // face already showing and the swap does not snap.
            startRotation = _currentHeroSelectDie.transform.localRotation;
            ClearHeroSelectDie();
        }

        var go = GameObject.Instantiate( DiePrefab ) as GameObject;
        if ( go != null )
        {
            _currentHeroSelectDie = go.GetComponent< PhysicalDie >();
            _currentHeroSelectDie.Init( dieAsset, null );
            _currentHeroSelectDie.transform.SetParent( this.HeroSelectDiceLocator, false );
            _currentHeroSelectDie.transform.localPosition = Vector3.zero;
            _currentHeroSelectDie.transform.localRotation = startRotation;
            _currentHeroSelectDie.IsFrozen = true;

            // Moving the die onto the locator's layer lets the camera that draws that locator
            // render it.
            NGUITools.SetLayer( go, HeroSelectDiceLocator.gameObject.layer );

            // animate to new hero
            var newDiceSymbol = (DiceSymbol)(((int)_lastDiceSymbol + 1) % Enum.Count< DiceSymbol >());
            // The false flag makes the target rotation absolute rather than added to the current
            // rotation.
            var dieRotateTween = new GoTweenConfig()
                .localRotation( this._currentHeroSelectDie.Rotation( newDiceSymbol ), false )
                .setEaseType( this.HeroSelectDieRotateEaseType );
            _lastDiceSymbol = newDiceSymbol;
            _dieRotateTween = Go.to( _currentHeroSelectDie.transform,
                HeroSelectDieRotateDuration, dieRotateTween.onComplete( ( t ) => {
                    // Clearing the field on completion means ClearHeroSelectDie only destroys a
                    // tween that is still running.
                    _dieRotateTween = null;
                } ) );
        }
    }

    public void ClearHeroSelectDie()
    {
        if ( _currentHeroSelectDie != null )
        {
            GameObject.Destroy( _currentHeroSelectDie.gameObject );
            _currentHeroSelectDie = null;
        }
        // Destroying the tween stops it from animating the transform of a die that has just been
        // destroyed.
        if ( _dieRotateTween != null )
        {
            _dieRotateTween.destroy();
            _dieRotateTween = null;
        }
    }

    public void SetUnlockNotificationDie( DieAsset dieAsset )
    {
        // Only one notification die exists at a time, so any previous one is removed before a new
        // one is spawned.
        ClearUnlockNotificationDie();

        var go = GameObject.Instantiate( DiePrefab ) as GameObject;
        if ( go != null )
        {
            _currentUnlockNotificationDie = go.GetComponent< PhysicalDie >();
            _currentUnlockNotificationDie.Init( dieAsset, null );
            _currentUnlockNotificationDie.transform.SetParent( this.UnlockNotificationDiceLocator, false );
            _currentUnlockNotificationDie.transform.localPosition = Vector3.zero;
            _currentUnlockNotificationDie.transform.localRotation = Quaternion.identity;
            _currentUnlockNotificationDie.IsFrozen = true;

            NGUITools.SetLayer( go, UnlockNotificationDiceLocator.gameObject.layer );
        }
    }

    public void ClearUnlockNotificationDie()
    {
        if ( _currentUnlockNotificationDie != null )
        {
            GameObject.Destroy( _currentUnlockNotificationDie.gameObject );
            _currentUnlockNotificationDie = null;
        }
    }
}
