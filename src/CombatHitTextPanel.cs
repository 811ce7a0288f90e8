/*
 * Shows floating combat result text: DisplayHitEffect turns a resolution into a localized message
 * and colour, and PresentLabel spawns a label from the prefab, moves it from StartPosition toward
 * EndPosition while fading its alpha to zero, then destroys it. Awake must run first, because it
 * creates the two tween configs that every label's tweens reuse. Each label gets one random
 * horizontal offset, applied to both ends of its path.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using static RaldeRa.UnityCommon.StringTable;

public class CombatHitTextPanel : MonoBehaviour
{
    #region SerializeFields
    public Vector3 StartPosition = Vector3.zero;
    public UILabel LabelPrefab;
    public Vector3 EndPosition;
    public float OffsetRange = 100;
    public Color PiercingResultColor = Color.white;
    public Color HitResultColor = Color.white;
    public Color BlockedResultColor = Color.white;
    public TweenConfig LabelTweenConfig;
    public TweenConfig FadeOutTweenConfig;
    #endregion // SerializeFields
    #region Fields
    GoTweenFlow _tweenFlow;
    GoTweenConfig _positionTweenConfig;
    GoTweenConfig _fadeOutTweenConfig;
    #endregion // Fields
    #region MonoBehaviour
    /// <summary>
    /// Builds the configs from the serialized settings; the properties added here are replaced on
    /// every PresentLabel call.
    /// </summary>
    void Awake()
    {
        _positionTweenConfig = LabelTweenConfig.MakeGoTweenConfig();
        _positionTweenConfig.addTweenProperty(new PositionTweenProperty(EndPosition, false, true));

        _fadeOutTweenConfig = FadeOutTweenConfig.MakeGoTweenConfig();
        _fadeOutTweenConfig.addTweenProperty(new FloatTweenProperty("alpha", 0f));
    }
    #endregion // MonoBehaviour
    #region Activation
    public void DisplayHitEffect(SymbolResolver.Resolution resolution)
    {
        string message = string.Empty;
        Color labelColor = Color.white;
        switch (resolution)
        {
            case SymbolResolver.Resolution.Hit:
                message = Strings.COMBAT_ATTACK_RESULT_HIT;
                labelColor = HitResultColor;
                break;
            case SymbolResolver.Resolution.Pierce:
                message = Strings.COMBAT_ATTACK_RESULT_PIERCING;
                labelColor = PiercingResultColor;
                break;
            case SymbolResolver.Resolution.Block:
                message = Strings.COMBAT_ATTACK_RESULT_BLOCKED;
                labelColor = BlockedResultColor;
                break;
            // Any other resolution shows no label.
            default:
                return;
        }
        PresentLabel(message, labelColor);
    }
    #endregion // Activation
    #region Labels
    void PresentLabel(string message, Color labelColor)
    {
        // Example: with OffsetRange 100, a roll of 40 shifts both the start and end points 40
        // units right, so the label travels parallel to the unshifted path.
        float randomDisplacement = Random.Range(-OffsetRange, OffsetRange);

        GameObject labelObject = NGUITools.AddChild(gameObject, LabelPrefab.gameObject);
        labelObject.transform.localPosition = StartPosition + Vector3.right * randomDisplacement;

        UILabel label = labelObject.GetComponent<UILabel>();
        label.text = message;
        label.color = labelColor;

        // The configs are shared between labels, so old properties are cleared first; otherwise
        // each call would add another position and alpha target.
        _positionTweenConfig.clearProperties();
        _positionTweenConfig.addTweenProperty(new PositionTweenProperty(EndPosition + Vector3.right * randomDisplacement, false, true));
        _fadeOutTweenConfig.clearProperties();
        _fadeOutTweenConfig.addTweenProperty(new FloatTweenProperty("alpha", 0f));

        _tweenFlow = new GoTweenFlow();
        // Both tweens are inserted at time 0 and run together, each for its own configured
        // duration.
        _tweenFlow.insert(0, new GoTween(labelObject.transform, LabelTweenConfig.Duration, _positionTweenConfig));
        _tweenFlow.insert(0, new GoTween(label, FadeOutTweenConfig.Duration, _fadeOutTweenConfig));
        // The spawned label is removed only once the whole flow completes.
        _tweenFlow.setOnCompleteHandler((tween) =>
        {
            Destroy(labelObject);
        });

        _tweenFlow.play();
    }
    #endregion // Labels
}
