using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using RaldeRa.UnityCommon;
using static SceneKit;

// What the match scene's file holds beyond the objects Scenes.BuildMatch makes: the listeners no code asks for
// by Instance (NPC pieces, combat, perils, dice, quests, time of day), and on the filled objects the parts
// their code reads (anchors, particle systems, rumour cards, prefabs). Scenes.Build calls Prepare(go) for
// each object before it wakes; BuildMatch calls Build(ui) last, with the scene's UI camera. Calling either twice adds nothing.
static class MatchSceneParts
{
    static readonly string[] parts =
    {
        "NPCController", "CombatManager", "PerilsManager", "DiceController", "QuestController", "TimeOfDay",
    };

    public static void Build(GameObject ui)
    {
        foreach (string name in parts)
        {
            Type t = T(name);
            if (t == null || UnityEngine.Object.FindObjectOfType(t) != null) continue;
            if (IsSingleton(t) && Resources.LoadAll("Singletons/", t).Length > 0)
            {
                // A singleton that ships as a prefab is made from it, as the scene's own copy would be.
                Type singleton = t;
                while (singleton != null && !(singleton.IsGenericType && singleton.Name.StartsWith("MonoBehaviourSingleton"))) singleton = singleton.BaseType;
                singleton?.GetMethod("GenerateSingletonInstance", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
            }
            else
            {
                Root(name, go => Fill(Add(go, name)));
            }
        }
        // The turn timer's panels: the main one and the one on the portrait, in the scene's UI (not under the
        // navigation panel's camera, which outlives the scene and would keep them from the next match's timers).
        Type timerPanel = T("TimerPanel");
        if (timerPanel != null && UnityEngine.Object.FindObjectOfType(timerPanel) == null)
            foreach (string display in new[] { "Main", "Portrait" })
                Root(display + " Timer Panel", go =>
                {
                    Component p = Add(go, timerPanel);
                    Set(p, "TimerType", Enum.Parse(T("TimerDisplayType"), display));
                    Fill(p);
                    ShowHide(go);
                }, ui);
        // Prefab fields the scene leaves empty where the code falls back to the Resources copy.
        foreach (GameObject root in Made)
            if (root != null)
                foreach (Component c in root.GetComponentsInChildren<Component>(true))
                    if (c != null && Field(c.GetType(), "BuffIconSpritePrefab") != null && Get(c, "BuffIconSpritePrefab") is Component p && Get(p, "MainSprite") == null)
                        Set(c, "BuffIconSpritePrefab", null);
        foreach (GameObject root in Made)
            if (root != null) Prepare(root);
        // The King's declaration card is a prefab (Resources/UI/KingsDecCard), instantiated per declaration.
        Type panelType = T("UIKingsDecPrestigeLeaderPanel");
        UnityEngine.Object cardPrefab = panelType == null ? null : Resources.Load("UI/KingsDecCard", T("KingsDecCard"));
        foreach (GameObject root in Made)
            if (root != null && cardPrefab != null)
                foreach (Component panel in root.GetComponentsInChildren<Component>(true))
                    if (panelType.IsInstanceOfType(panel) && Get(panel, "KingsDecCardPrefab") is Component card && card.transform.parent != null)
                    {
                        UnityEngine.Object.Destroy(card.gameObject);
                        Set(panel, "KingsDecCardPrefab", cardPrefab);
                    }
    }

    /// <summary>
    /// What a scene file holds on a match object before it wakes (call from the scene builder for each
    /// object it fills, before the object is activated): anchors, particle systems, the tooltip on a
    /// portrait's badge, a rumour button's show tween, the hero shelf's scrolling panel.
    /// </summary>
    public static void Prepare(GameObject go)
    {
        // Parts made on the way (e.g. the rumour cards) are prepared too, before they wake.
        Component[] done = new Component[0];
        for (Component[] now; (now = go.GetComponentsInChildren<Component>(true)).Length != done.Length; done = now)
            foreach (Component c in now.Except(done))
                if (c != null) { Anchors(c); Held(c); }
    }

    // An array field of the owner filled with parts of the given type made under it.
    internal static Component[] SetParts(Component owner, string field, string typeName, int count)
    {
        Component[] made = Parts(owner.gameObject, typeName, count, owner);
        Array typed = Array.CreateInstance(T(typeName), made.Length);
        for (int i = 0; i < made.Length; i++) typed.SetValue(made[i], i);
        Set(owner, field, typed);
        return made;
    }

    // A card's burn: a panel of its own under the card, holding the dissolving texture and the card's back.
    static void Dissolve(GameObject card)
    {
        GameObject dissolve = Obj("Dissolve", card);
        dissolve.AddComponent<UIPanel>();
        Component d = Add(dissolve, "Dissolve");
        Set(d, "DissolveTex", Obj("DissolveTex", dissolve).AddComponent<UITexture>());
        UISprite back = Obj("Back", dissolve).AddComponent<UISprite>();
        back.atlas = Resources.Load<UIAtlas>("UI/CardAtlas");
        back.spriteName = "CardBack";
        Set(d, "BackTexture", back);
    }

    // A label that names the hero of its panel.
    static void HeroName(GameObject panel)
    {
        GameObject name = Obj("Hero Name", panel);
        Obj("Label", name).AddComponent<UILabel>();
        Add(name, "HeroNameLabel");
    }

    // An object that fades in and out on its OnShow and OnHide messages.
    internal static void ShowHide(GameObject go, Component owner = null)
    {
        if (go == null || go == owner?.gameObject || Has(go, T("RaldeRa.UnityCommon.UIShowHideTween")) != null) return;
        TweenAlpha fadeIn = go.AddComponent<TweenAlpha>(), fadeOut = go.AddComponent<TweenAlpha>();
        fadeIn.from = fadeOut.to = 0f;
        fadeOut.tweenGroup = 1;
        Add(go, "RaldeRa.UnityCommon.UIShowHideTween");
    }

    // A tooltip on an icon: it takes the pointer and shows its texts in the plain panel (Resources/UI/GenericToolTip).
    static void ToolTip(GameObject icon)
    {
        Set(Add(icon, "ToolTipController"), "ToolTipPrefab", Resources.Load("UI/GenericToolTip", T("ToolTip")));
        if (icon.GetComponent<Collider>() == null) icon.AddComponent<BoxCollider>();
    }

    // Particle systems a scene object holds for its effects (they hold state only here).
    static void Held(Component c)
    {
        if (c.GetType().Assembly != T("RaldeRa.ArmelloUnity.GameController").Assembly) return;
        // A pose tween (no default constructor, so made empty) gets its class's duration and, as its pose,
        // where the object stands.
        Type poseTween = T("RaldeRa.UnityCommon.PoseTweenConfig");
        foreach (FieldInfo f in SerializedFields(c.GetType()))
            if (poseTween != null && f.FieldType == poseTween && f.GetValue(c) is object tween)
            {
                if ((float)Get(tween, "Duration") == 0f) Set(tween, "Duration", 1f);
                if (Get(tween, "To") == null)
                    Set(tween, "To", Activator.CreateInstance(T("RaldeRa.UnityCommon.Pose"), c.transform.localPosition, c.transform.localRotation, c.transform.localScale));
            }
        foreach (FieldInfo f in SerializedFields(c.GetType()))
            if (f.FieldType == typeof(ParticleSystem) && (f.GetValue(c) as ParticleSystem) == null)
                f.SetValue(c, Obj(f.Name, c.gameObject).AddComponent<ParticleSystem>());
        // The hero shelf's scrolling part is a panel of its own.
        if (c.GetType().Name == "HeroShelfController" && Get(c, "ScrollingShelf") is Component shelf && shelf.GetComponent<UIPanel>() == null)
            shelf.gameObject.AddComponent<UIPanel>();
        // An item or follower card dragged over the closed hero shelf opens it (its drop area's collider is on only then).
        if (c.GetType().Name == "HeroShelfController" && c.transform.Find("Hero Shelf Drop Area") == null)
        {
            GameObject area = Obj("Hero Shelf Drop Area", c.gameObject);
            area.AddComponent<BoxCollider>();
            Add(area, "HeroShelfDropContainer");
        }
        // The shelf's inventory: three item slots and three follower slots, each a drop target for its kind of card, with a
        // highlight that fades in while a card is over it.
        if (c.GetType().Name == "ShelfInventoryPanel" && Get(c, "ItemCardSlotList") is Array itemSlots && itemSlots.Length == 0)
            foreach (string list in new[] { "ItemCardSlotList", "FollowerCardSlotList" })
            {
                Array slotArray = Array.CreateInstance(T("UICardSlot"), 3);
                GameObject holder = Obj(list, c.gameObject);
                for (int i = 0; i < slotArray.Length; i++)
                {
                    GameObject go = Obj("UICardSlot " + (i + 1), holder);
                    go.AddComponent<BoxCollider>();
                    Add(go, "ToolTipController");
                    Obj("Highlight", go).AddComponent<TweenAlpha>();
                    Component slot = Add(go, "UICardSlot");
                    Fill(slot, 0);
                    Set(slot, "Index", i);
                    Set(slot, "DroppableType", Enum.Parse(T("RaldeRa.ArmelloEngine.CardAction"), list == "ItemCardSlotList" ? "Equip" : "Follower"));
                    slotArray.SetValue(slot, i);
                }
                Set(c, list, slotArray);
            }
        // A click on one of the shelf's tabs calls the shelf's handler for that tab, which switches its page.
        if (c.GetType().Name == "HeroShelfController")
            foreach (string tab in new[] { "Character", "Inventory", "Journal" })
                if (Get(c, tab + "ShelfTab") is UIToggle toggle && toggle)
                {
                    UIButton button = toggle.GetComponent<UIButton>() ?? toggle.gameObject.AddComponent<UIButton>();
                    if (button.onClick.Count == 0) button.onClick.Add(new EventDelegate((MonoBehaviour)c, "Shelf" + tab + "TabPressed"));
                }
        // The local hand is a panel of its own: its fan of cards is drawn at depths above the hand's.
        if (c.GetType().Name == "UILocalPlayerHandController" && c.GetComponentInParent<UIPanel>() == null)
            c.gameObject.AddComponent<UIPanel>();
        // The quest panel's action cards are prefabs, not live objects: their templates sit under a holder that
        // never wakes, so a card wakes (and hides itself until it appears) when it is made.
        if (c.GetType().Name == "UIQuestDialoguePanel" && c.transform.Find("Prefabs") == null)
        {
            GameObject holder = Obj("Prefabs", c.gameObject, false);
            foreach (string card in new[] { "TestActionCardPrefab", "DefaultActionCardPrefab", "UnlockableActionCardPrefab" })
                if (Get(c, card) is Component template && template.transform.parent == c.transform)
                    template.transform.parent = holder.transform;
        }
        // The quest panel's close button fades in once the quest is resolved; a click on it closes the panel.
        if (c.GetType().Name == "UIQuestDialoguePanel" && Get(c, "CloseButtonParent") is GameObject close && close.transform.childCount == 0)
        {
            ShowHide(close);
            GameObject button = Obj("CloseButton", close);
            button.AddComponent<BoxCollider>();
            button.AddComponent<UIButton>().onClick.Add(new EventDelegate((MonoBehaviour)c, "CloseSelected"));
        }
        // The palace move's confirmation panel: its confirm and cancel buttons (a click answers the move) and their controller icons.
        if (c.GetType().Name == "UIConfirmPanel" && Get(c, "actionButtons") is GameObject[] actions && actions.Length == 0)
        {
            string[] answers = { "ConfirmSelected", "CancelSelected" };
            Array icons = Array.CreateInstance(T("UIControllerIcon"), answers.Length);
            actions = new GameObject[answers.Length];
            for (int i = 0; i < answers.Length; i++)
            {
                actions[i] = Obj(answers[i].Replace("Selected", "Button"), c.gameObject);
                actions[i].AddComponent<BoxCollider>();
                actions[i].AddComponent<UIButton>().onClick.Add(new EventDelegate((MonoBehaviour)c, answers[i]));
                icons.SetValue(Add(Obj("ControllerIcon", actions[i]), "UIControllerIcon"), i);
            }
            Set(c, "actionButtons", actions);
            Set(c, "controllerIcons", icons);
        }
        // A quest action card (and a rumour card) burns (when another is picked) through the dissolve under it, not one
        // on the card itself.
        if ((T("QuestActionCard").IsInstanceOfType(c) || T("QuestRumourCard").IsInstanceOfType(c)) && c.transform.Find("Dissolve") == null)
        {
            UnityEngine.Object.DestroyImmediate(Has(c.gameObject, T("Dissolve")));
            Dissolve(c.gameObject);
        }
        // The slots the quest panel's test tokens land in, one per token.
        if (c.GetType().Name == "UIQuestDialoguePanel" && Get(c, "TestTokenContainer") is GameObject tokens && tokens.transform.childCount == 0)
            for (int i = 1; i <= (int)Get(c, "TestTokenCount"); i++) Obj("TestTokenSlot " + i, tokens);
        // The quest panel's slots for the reward tokens of a quest's outcome.
        if (c.GetType().Name == "UIQuestDialoguePanel" && ((Get(c, "RewardTokenSlots") as GameObject[])?.Length ?? 0) == 0)
            Set(c, "RewardTokenSlots", Enumerable.Range(1, 6).Select(i => Obj("RewardTokenSlot " + i, c.gameObject)).ToArray());
        // The focus panel's darkening overlays fade in and out.
        if (c.GetType().Name == "UIFocusPanel")
            foreach (string overlay in new[] { "FullDarkeningPrefab", "CutoutDarkeningPrefab" })
                ShowHide(Get(c, overlay) as GameObject);
        // The chat's menus, the rumour screen's two texts and the rumours button's bubble show and hide on their
        // OnShow and OnHide.
        if (c.GetType().Name == "UIChat")
            foreach (string menu in new[] { "BaseMenu", "PlayerMenu", "ProclaimMenu", "WatchMenu" })
                ShowHide(Get(c, menu) as GameObject, c);
        if (c.GetType().Name == "UIQuestRumoursPanel")
            foreach (string label in new[] { "DescriptionTextLabel", "RumourTextLabel" })
                ShowHide((Get(c, label) as Component)?.gameObject, c);
        if (c.GetType().Name == "UIRumoursButton")
            ShowHide(Get(c, "PickRumourBubble") as GameObject, c);
        // A portrait's badge shows its tooltip.
        if (c.GetType().Name == "UIPortrait" && Get(c, "BadgeSprite") is Component badge)
            ToolTip(badge.gameObject);
        // A signet's or amulet's icon on a hero's shelf shows its tooltip.
        if (c.GetType().Name == "LoadoutItemPanel" && Get(c, "Sprite") is Component icon && icon)
            ToolTip(icon.gameObject);
        // The rumour screen shows three rumour cards (a palace rumour card is one of its fields).
        if (c.GetType().Name == "UIQuestRumoursPanel" && Get(c, "QuestRumourCards") is Array cards && cards.Length == 0)
        {
            SetParts(c, "QuestRumourCards", "QuestRumourCard", 3);
        }
        // Each rumour card (the palace one too) belongs to the rumour screen.
        if (c.GetType().Name == "UIQuestRumoursPanel")
            foreach (Component card in c.GetComponentsInChildren<Component>(true))
                if (card != null && card.GetType().Name == "QuestRumourCard" && !(Get(card, "QuestRumoursPanel") is Component owner && owner.GetType() == c.GetType()))
                    Set(card, "QuestRumoursPanel", c);
        // A click on a rumour card picks that rumour: the card's button calls the screen's RumourNSelected
        // (PalaceRumourSelected for the palace card).
        if (c.GetType().Name == "UIQuestRumoursPanel" && Get(c, "QuestRumourCards") is Array dealt)
            for (int i = 0; i <= dealt.Length; i++)
                if ((i < dealt.Length ? dealt.GetValue(i) : Get(c, "PalaceQuestRumourCard")) is Component card && card)
                {
                    UIButton button = card.GetComponent<UIButton>() ?? card.gameObject.AddComponent<UIButton>();
                    if (button.onClick.Count == 0)
                        button.onClick.Add(new EventDelegate((MonoBehaviour)c, i < dealt.Length ? "Rumour" + (i + 1) + "Selected" : "PalaceRumourSelected"));
                }
        // A row of spirit stones: its first stone (cloned along the row) and the count marker are sprites of
        // their own beside it, its particles a controller of their own.
        if (c.GetType().Name == "PrestigeLeaderSpiritStones")
        {
            foreach (string sprite in new[] { "FirstSpiritStoneSprite", "ExceededSpiritStonesCountSprite" })
                if (!(Get(c, sprite) is UISprite s) || s.gameObject == c.gameObject)
                    Set(c, sprite, Obj(sprite, c.gameObject).AddComponent<UISprite>());
            if (!(Get(c, "SpiritStonesParticleSystemController") is Component particles) || !particles)
            {
                Component controller = Add(Obj("SpiritStonesParticles", c.gameObject), "RaldeRa.UnityCommon.ParticleSystemController");
                Fill(controller);
                Set(c, "SpiritStonesParticleSystemController", controller);
            }
        }
        // An encounter menu that rolls dice runs its steps as states of its own state machine, idle at first;
        // the combat menu's left background slides on and off screen.
        if ((c.GetType().Name == "CombatMenu" || c.GetType().Name == "PerilsMenuController") && c.GetComponent<StateMachine>() == null)
        {
            StateMachine machine = c.gameObject.AddComponent<StateMachine>();
            var states = new System.Collections.Generic.List<BaseState>();
            string own = c.GetType().Name == "CombatMenu" ? "CombatMenu" : "PerilsMenu";
            foreach (string state in new[] { "DiceRollMenuNoneState", own + "StartState", own + "VisualizeState", "DiceRollMenuBurnState",
                "DiceRollMenuRollState", "DiceRollMenuDoneState", "DiceRollMenuResolveState" })
                if (T(state) != null)
                {
                    Component st = Add(c.gameObject, state);
                    Fill(st);
                    Held(st);
                    states.Add((BaseState)st);
                }
            machine.StateList = states.ToArray();
            machine.StartState = states.FirstOrDefault();
            // The peril screen's intro panel shows with a tween when the start state enters; once shown, it tells
            // the start state that the intro is over.
            if (own == "PerilsMenu" && states.FirstOrDefault(s => s.GetType().Name == "PerilsMenuStartState") is MonoBehaviour start)
            {
                GameObject intro = Obj("Peril Intro", c.gameObject);
                TweenScale show = intro.AddComponent<TweenScale>();
                show.onFinished.Add(new EventDelegate(start, "OnPanelClosed"));
                Add(intro, "RaldeRa.UnityCommon.UIShowHideTween");
                // It names the stat the hero rolls against the peril, and the hero in peril.
                Fill(Add(Obj("Peril Info", c.gameObject), "UIPerilInfo"));
                HeroName(c.gameObject);
            }
            // A card of the hand dropped on the burn state's burndown is burned for its symbol.
            if (states.FirstOrDefault(st => st.GetType().Name == "DiceRollMenuBurnState") is Component burn && Get(burn, "Burndown") is Component burndown)
            {
                if (burndown.GetComponent<Collider>() == null) burndown.gameObject.AddComponent<BoxCollider>();
                Add(burndown.gameObject, "RaldeRa.UnityCommon.UIForwardEventsExt");
                Add(burndown.gameObject, "BurnDropContainer");
            }
            // The resolve state plays out the rolled dice through the menu's own resolve effect; the combat
            // one animates the menu's two battlers.
            Component effect = Add(c.gameObject, own == "CombatMenu" ? "DiceResolveEffectController" : "PerilDiceResolveEffect");
            if (own == "CombatMenu")
                foreach (string side in new[] { "left", "right" })
                    if (Get(c, char.ToUpper(side[0]) + side.Substring(1) + "BattlerAnimation") is Component battler && battler)
                        Set(effect, side + "BattlerAnimation", battler);
            Fill(effect);
            Held(effect);
            // Each side's battler panel shows its fighter's name.
            if (own == "CombatMenu" && states.FirstOrDefault(s => s.GetType().Name == "CombatMenuStartState") is Component startState)
                foreach (string side in new[] { "LeftPanel", "RightPanel" })
                    if (Get(startState, side) is GameObject panel && panel.transform.Find("Hero Name") == null)
                        HeroName(panel);
            // Each side's evade panel holds its particles.
            foreach (string side in new[] { "LeftEvadePanel", "RightEvadePanel" })
                if (Get(c, side) is GameObject evade && evade.transform.Find("EvadeParticles") == null)
                    Fill(Add(Obj("EvadeParticles", evade), "UIParticleSystemController"));
            if (Get(c, "LeftBackground") is GameObject left && left.GetComponent<RaldeRa.UnityCommon.UIShowHidePoseTween>() == null)
            {
                Component tween = left.AddComponent<RaldeRa.UnityCommon.UIShowHidePoseTween>();
                Fill(tween);
                Held(tween);
            }
        }
        // The highlight layout slides its played cards off screen with a pose tween on its own object (a failed
        // peril's card is posed from it).
        if (c.GetType().Name == "UIHighlightLayout" && c.GetComponent<RaldeRa.UnityCommon.UIShowHidePoseTween>() == null)
        {
            Component tween = c.gameObject.AddComponent<RaldeRa.UnityCommon.UIShowHidePoseTween>();
            Fill(tween);
            Held(tween);
            Set(c, "CardPlayOffscreenTween", tween);
        }
        // A quest action card's bonus label shows the reward card's popup and the general tooltip.
        if ((c.GetType().Name == "QuestTestActionCard" || c.GetType().Name == "QuestUnlockableActionCard") && Get(c, "BonusLabel") is Component actionBonus)
            foreach (string tip in new[] { "CardPopupURLController", "GeneralCardToolTipURLController" })
                if (Has(actionBonus.gameObject, T(tip)) == null) Fill(Add(actionBonus.gameObject, tip));
        // The hero shelf's day/night bonus icon shows its tooltip.
        if (c.GetType().Name == "ShelfCharacterPanel" && Get(c, "DayNightClanBonus") is Component bonus)
            ToolTip(bonus.gameObject);
        // A rumour card and its bonus label take clicks; the card scales in, dissolves when passed over, and
        // shows its card and general tooltips.
        if (c.GetType().Name == "QuestRumourCard")
        {
            if (c.GetComponent<Collider>() == null) c.gameObject.AddComponent<BoxCollider>();
            if (Get(c, "BonusLabel") is Component label && label.GetComponent<Collider>() == null) label.gameObject.AddComponent<BoxCollider>();
            if (c.GetComponent<TweenScale>() == null) c.gameObject.AddComponent<TweenScale>();
            if (c.GetComponent<UIButton>() == null) c.gameObject.AddComponent<UIButton>();
            Add(c.gameObject, "UIControllerSelectionItem");
            if (c.GetComponentsInChildren<Component>(true).All(x => x == null || x.GetType().Name != "GeneralCardToolTipURLController"))
            {
                Fill(Add(Obj("GeneralToolTip", c.gameObject), "GeneralCardToolTipURLController"));
                Fill(Add(Obj("CardPopup", c.gameObject), "CardPopupURLController"));
            }
        }
        // The card draw screen is a panel of its own: hiding it fades out its decks too.
        if (c.GetType().Name == "CardDrawMenu" && c.GetComponent<UIPanel>() == null)
            c.gameObject.AddComponent<UIPanel>();
        // The card draw screen: its instruction and fade, the decks a hand is filled from, their selection.
        if (c.GetType().Name == "CardDrawMenu" && c.transform.Find("Instruction Label") == null)
        {
            Obj("Instruction Label", c.gameObject).AddComponent<UILabel>();
            Obj("Fade Background", c.gameObject).AddComponent<UISprite>();
            Add(c.gameObject, "UIControllerSelection");
            Type cardType = T("RaldeRa.ArmelloEngine.CardType");
            foreach (string deck in new[] { "Item", "Spell", "Trickery" })
            {
                GameObject d = Obj(deck + " Deck", c.gameObject);
                Component uiDeck = Add(d, "UIDeck");
                Fill(uiDeck, 1, false);
                Set(uiDeck, "DeckCardType", Enum.Parse(cardType, deck));
                Add(d, "UIControllerSelectionItem");
                Add(Obj("ControllerIcon", d), "UIControllerIcon");
                if (d.GetComponent<Collider>() == null) d.AddComponent<BoxCollider>();
            }
        }
        // The dice table: each side's piles of dice (unresolved, hit, block, matched peril symbols), the unresolved
        // pile with the rollers that throw it (the local player's flick, the AI's automatic throw, a remote
        // player's), and the die prefab (Resources/Dice/PhysicalDie) in place of an empty template.
        if (c.GetType().Name == "DiceController")
        {
            if (Get(c, "DiePrefab") is GameObject template && template.transform.parent != null)
            {
                UnityEngine.Object.Destroy(template);
                Set(c, "DiePrefab", Resources.Load("Dice/PhysicalDie", typeof(GameObject)));
            }
            foreach (string side in new[] { "Left", "Right" })
                if (Get(c, side + "GridSet") is object set && !(Get(set, "Unresolved") is Component u && u))
                {
                    GameObject table = Obj(side + " Dice", c.gameObject);
                    table.transform.localPosition = new Vector3(side == "Left" ? -4f : 4f, 0f, 0f);
                    string[] grids = { "Unresolved", "Hit", "Block", "PerilsGrid" };
                    for (int i = 0; i < grids.Length; i++)
                    {
                        GameObject grid = Obj(grids[i], table);
                        grid.transform.localPosition = new Vector3(0f, 0f, -3f * i);
                        Set(set, grids[i], Add(grid, grids[i] == "PerilsGrid" ? "DicePerilsGrid" : "DiceGrid"));
                    }
                    GameObject unresolved = ((Component)Get(set, "Unresolved")).gameObject;
                    foreach (string roller in new[] { "DiceFlickListener", "AutomaticDiceRoller", "RemoteDiceRoller" })
                        Add(unresolved, roller);
                }
        }
        // A combat battler's animations each have a frame of the battler's sprites; it moves from idle to attack
        // with a position tween and back to idle with another; its overkill splat has a frame for small and one for
        // large overkills.
        if (c.GetType().Name == "BattlerAnimation")
        {
            foreach (string move in new[] { "IdleToAttack", "AttackToIdle" })
                if (Get(c, move + "Tween") == null)
                    Set(c, move + "Tween", Obj(move, c.gameObject).AddComponent<TweenPosition>());
            if (Get(c, "OverkillSplatFrames") is string[] splats && splats.Length < 2)
                Set(c, "OverkillSplatFrames", new[] { "overkill_splat_01", "overkill_splat_02" });
            foreach (string anim in new[] { "Attack", "Block", "Hit", "Charge", "Retreat" })
                if (Get(c, anim + "FrameSuffixes") is string[] frames && frames.Length == 0)
                    Set(c, anim + "FrameSuffixes", new[] { "_" + anim.ToLowerInvariant() + "_01" });
        }
        // A status feed line takes pointer events and shows the hero tooltip (Resources/UI/HeroToolTip) for the
        // hero links in its text, beside its card and King's declaration links.
        if (c.GetType().Name == "StatusFeed" && Get(c, "TextLinePrefab") is Component feedLine && T("HeroToolTipURLController") is Type heroLink
            && Has(feedLine.gameObject, heroLink) == null)
        {
            Set(Add(feedLine.gameObject, heroLink), "ToolTipPrefab", Resources.Load("UI/HeroToolTip", T("HeroToolTip")));
            if (feedLine.GetComponent<Collider>() == null) feedLine.gameObject.AddComponent<BoxCollider>();
        }
        // The end-turn button takes the pointer's press and slides in and out with position tweens.
        if (c.GetType().Name == "UINextTurnButton")
        {
            if (c.GetComponent<Collider>() == null) c.gameObject.AddComponent<BoxCollider>();
            foreach (string tween in new[] { "StartTurnTweener", "EndTurnTweener" })
                if (!(Get(c, tween) is UITweener t) || !t) Set(c, tween, Obj(tween, c.gameObject).AddComponent<TweenPosition>());
        }
        // The full-screen dismiss layer takes the pointer's press on its own object (its press handler is there).
        if (c.GetType().Name == "UIDismissToMapButton" && Get(c, "Collider") is Collider layer && layer.gameObject != c.gameObject)
        {
            Set(c, "Collider", c.GetComponent<Collider>() ?? c.gameObject.AddComponent<BoxCollider>());
            UnityEngine.Object.DestroyImmediate(layer.gameObject);
        }
        // The victory screen: a slot, an honourable-mention button and an accolade display per player, paired by index;
        // its buttons call the screen's own handlers (the main-menu button dismisses it).
        if (c.GetType().Name == "VictoryMenuController" && Get(c, "PlayerSlots") is Array slots && slots.Length == 0)
        {
            foreach (string[] row in new[] { new[] { "PlayerSlots", "PrestigeLeaderSlot" }, new[] { "AccoladeDisplayControllers", "VictoryAccoladesDisplayController" } })
                SetParts(c, row[0], row[1], 4);
            // An accolade display shows up to four accolades, each a label and a marker.
            foreach (Component accolades in (Array)Get(c, "AccoladeDisplayControllers"))
            {
                Set(accolades, "AccoladeLabels", Enumerable.Range(1, 4).Select(i => Obj("AccoladeLabel " + i, accolades.gameObject).AddComponent<UILabel>()).ToArray());
                Set(accolades, "MarkerSprites", Enumerable.Range(1, 4).Select(i => Obj("MarkerSprite " + i, accolades.gameObject).AddComponent<UISprite>()).ToArray());
            }
            Set(c, "HonourableMentionButtons", Enumerable.Range(1, 4).Select(i => Obj("HonourableMentionButton " + i, c.gameObject).AddComponent<UIButton>()).ToArray());
            foreach (string[] wire in new[] { new[] { "MainMenuButton", "DismissButtonPressed" }, new[] { "ShowAccoladesButton", "ShowAccoladesAndUnlocks" } })
                if (Get(c, wire[0]) is UIButton button && button && button.onClick.Count == 0)
                {
                    if (button.GetComponent<Collider>() == null) button.gameObject.AddComponent<BoxCollider>();
                    button.onClick.Add(new EventDelegate((MonoBehaviour)c, wire[1]));
                }
            foreach (UIButton mention in (UIButton[])Get(c, "HonourableMentionButtons"))
                if (mention.onClick.Count == 0) mention.onClick.Add(new EventDelegate((MonoBehaviour)c, "HonourableMentionPressed"));
        }
        // The rumours button slides in and out with position tweens.
        foreach (string tween in new[] { "ShowButtonTween", "HideButtonTween" })
            if (c.GetType().Name == "UIRumoursButton" && Get(c, tween) == null)
                Set(c, tween, c.gameObject.AddComponent<TweenPosition>());
    }

    // Arrays of anchors (Transform[] / GameObject[]) that a scene fills with its own child objects.
    static void Anchors(Component c)
    {
        if (c.GetType().Assembly != T("RaldeRa.ArmelloUnity.GameController").Assembly) return;
        foreach (FieldInfo f in SerializedFields(c.GetType()))
        {
            if (f.FieldType != typeof(Transform[]) && f.FieldType != typeof(GameObject[])) continue;
            Array a = f.GetValue(c) as Array;
            if (a == null) continue;
            for (int i = 0; i < a.Length; i++)
                if (a.GetValue(i) == null || (a.GetValue(i) is UnityEngine.Object o && !o))
                {
                    GameObject child = Obj(f.Name + (i + 1), c.gameObject);
                    a.SetValue(f.FieldType == typeof(Transform[]) ? (object)child.transform : child, i);
                }
        }
    }
}
