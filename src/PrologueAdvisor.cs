/*
 * Shows a one-shot advice bubble on the left or right side and keeps it up until the player
 * continues. Show fills in the chosen side, starts the show tween and launches HideCoroutine. That
 * coroutine shows the continue buttons, polls _continued every frame, then hides everything. An
 * optional transaction is accepted when the advice appears and completed after it is dismissed, so
 * callers can wait on it.
 */
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

public class PrologueAdvisor : MonoBehaviour
{
    public UIShowHideTween ShowHideTween;

    public GameObject LeftAdvisorParent;
    public UILabel    LeftAdviceLabel;
    public UISprite   LeftAdvisorSprite;

    public GameObject RightAdvisorParent;
    public UILabel    RightAdviceLabel;
    public UISprite   RightAdvisorSprite;

    public GameObject[] ContinueButtons;

    private bool _continued;

    public void Show(string         adviceText, UIAtlas advisorAtlas, string advisorSprite, PrologueAdvisorSide advisorSide,
        SimpleTransaction        advisorTransaction)
    {
        // Accept here and Complete at the end of HideCoroutine make the transaction cover the
        // whole time the advice is on screen.
        if (advisorTransaction != null)
        {
            advisorTransaction.Accept();
        }

        // Each Show starts its own coroutine, and all of them share this flag, so one continue
        // releases every pending advice.
        _continued = false;

        if (advisorSide == PrologueAdvisorSide.Left)
        {
            LeftAdvisorParent.SetActive(true);
            RightAdvisorParent.SetActive(false);

            LeftAdviceLabel.text    = adviceText;
            LeftAdvisorSprite.atlas = advisorAtlas;
            LeftAdvisorSprite.spriteName = advisorSprite;
        }
        else
        {
            LeftAdvisorParent.SetActive(false);
            RightAdvisorParent.SetActive(true);

            RightAdviceLabel.text    = adviceText;
            RightAdvisorSprite.atlas = advisorAtlas;
            RightAdvisorSprite.spriteName = advisorSprite;

        }

        ShowHideTween.Show();

        StartCoroutine(HideCoroutine(advisorTransaction));
    }

    IEnumerator HideCoroutine(SimpleTransaction advisorTransaction)
    {
        yield return new WaitForSeconds(0.2f);

        bool showedButtons = false;

        // If continue was pressed within the first 0.2 seconds, the buttons are never shown.
        // showedButtons then keeps the buttons from being hidden later.
        if (!_continued)
        {
            showedButtons = true;
            foreach (GameObject continueButton in ContinueButtons)
            {
                continueButton.GetComponent<UIShowHideTween>().Show();
            }
        }

        while (!_continued)
        {
            yield return null;
        }

        ShowHideTween.Hide();

        if (showedButtons)
        {
            foreach (GameObject continueButton in ContinueButtons)
            {
                continueButton.GetComponent<UIShowHideTween>().Hide();
            }
        }

        if (advisorTransaction != null)
        {
            advisorTransaction.Complete();
        }
    }

    /// <summary>
    /// Only sets the flag. The waiting coroutine sees it on its next frame.
    /// </summary>
    public void OnContinueSelected()
    {
        _continued = true;
    }
}
