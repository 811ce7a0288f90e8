/*
 * Shows a peril's symbols as a row of sprites and removes them one at a time. CreateSymbolsForData
 * rebuilds the row, while DestroySymbolAtIndex and PlayEffect address entries by the same index
 * into the array it fills.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class UIPerilSymbolPanel : MonoBehaviour
    {
        public GameObject ItemPrefab;
        public GameObject DestroyEffect;
        public float Spacing = 47.0f;

        private GameObject[] _perilSymbolArray;

        #region events

        public void CreateSymbolsForData(RaldeRa.ArmelloEngine.Peril peril)
        {
            // The previous row is destroyed first; entries already cleared by DestroySymbolAtIndex
            // are null and skipped.
            if (_perilSymbolArray != null)
            {
                foreach (GameObject sprite in _perilSymbolArray)
                {
                    if (sprite != null)
                        Destroy(sprite);
                }
            }
            _perilSymbolArray = new GameObject[peril.PerilSymbols.Count];
			Vector3 spriteNumberPos = Vector3.zero;
            Vector3 diceIconPos = Vector3.zero;

            for (int i = 0; i < peril.PerilSymbols.Count; ++i)
			{
                GameObject obj = (GameObject)Instantiate(ItemPrefab);
				if (obj != null)
				{
					obj.transform.parent = transform;
					// spriteNumberPos stays zero, so items sit at x = 0, Spacing, 2 × Spacing, and
					// so on; with 47 that gives 0, 47, 94.
					obj.transform.localPosition = spriteNumberPos + diceIconPos; 
                    obj.transform.localScale = ItemPrefab.transform.localScale;
					
					UISprite sprite = obj.GetComponent<UISprite>();
					if (sprite != null)
						sprite.spriteName = GameDatabaseManager.Instance.GetDiceSymbolAsset(peril.PerilSymbols[i]).PerilSymbolIconName;
					
					_perilSymbolArray[i] = obj;
				}
				// The position advances even when instantiation fails, which leaves a gap and a
				// null entry.
				diceIconPos.x += Spacing;
			}
        }

        public void DestroySymbolAtIndex(int index)
        {
            Destroy(_perilSymbolArray[index]);
            _perilSymbolArray[index] = null;
        }

        public void PlayEffect(int i, float delay)
        {
            StartCoroutine(PlayEffectCoroutine(i, delay));
        }

        #endregion

        IEnumerator PlayEffectCoroutine(int i, float delay)
        {
            // The position is captured before the delay, so the effect appears where the symbol
            // was even if it is destroyed meanwhile.
            Vector3 pos= _perilSymbolArray[i].transform.position;
            yield return new WaitForSeconds(delay);
            GameObject gameobject = (GameObject)Instantiate(DestroyEffect, pos, Quaternion.identity);
            // The effect object is destroyed once its particle duration plus start lifetime has
            // passed.
            Destroy(gameobject, gameobject.GetComponent<ParticleSystem>().duration
                + gameobject.GetComponent<ParticleSystem>().startLifetime);
        }
    }
}
