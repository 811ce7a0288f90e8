/*
 * Fades in a box of victory accolades. Awake makes the panel, markers and labels transparent and
 * builds one shared alpha tween config. ConfigureAccoladesForDisplay fills one label per accolade
 * and records how many there are. PreparePresentationTween must be called after that, and returns
 * an unplayed flow that fades the panel and then each accolade in turn.
 */
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    // simple class assigned to the AccoladeMainBox prefab
    public class VictoryAccoladesDisplayController : MonoBehaviour {
        public UIPanel Panel;
        public UISprite[] MarkerSprites;
        public UILabel[] AccoladeLabels;
        public TweenConfig FadeInConfig;

        int _accoladesToShow;
        GoTweenConfig _tweenShowConfig;

        void Awake() {
            Panel.alpha = 0;
            for(int i = 0; i < MarkerSprites.Length; ++i) {
                MarkerSprites[i].alpha = 0;
            }
            for(int i = 0; i < AccoladeLabels.Length; ++i) {
                AccoladeLabels[i].alpha = 0;
            }

            _tweenShowConfig = new GoTweenConfig();
            // The property targets alpha 1 on whatever each tween drives, so one config serves the
            // panel, the sprites and the labels.
            _tweenShowConfig.addTweenProperty(new FloatTweenProperty("alpha", 1, false));
            _tweenShowConfig.setEaseType(FadeInConfig.EaseType);
        }

        public void ConfigureAccoladesForDisplay(Player player) {
            _accoladesToShow = 0;

            List<AccoladeType> accolades = player.GameplayRecord.AccoladesListForDisplay();
            foreach(AccoladeType acc in accolades) {
                // Labels are filled in list order, and the counter ends equal to the number of
                // accolades.
                AccoladeLabels[_accoladesToShow++].text = acc.ToLocalizedString(player.Hero.HeroConfig);
            }
        }

        public GoTweenFlow PreparePresentationTween() {
            var tweenFlow = new GoTweenFlow();
            // With a Duration of 1, the panel fades over 0–0.5, accolade 0 over 1–2 and accolade 1
            // over 2–3; each marker starts together with its label.
            tweenFlow.insert(0, new GoTween(Panel, FadeInConfig.Duration * 0.5f, _tweenShowConfig));
            for(int i = 0; i < _accoladesToShow; ++i) {
                tweenFlow.insert((i+1) * FadeInConfig.Duration, new GoTween(MarkerSprites[i], FadeInConfig.Duration, _tweenShowConfig));
                tweenFlow.insert((i+1) * FadeInConfig.Duration, new GoTween(AccoladeLabels[i], FadeInConfig.Duration, _tweenShowConfig));
            }
            return tweenFlow;
        }
    }
}
