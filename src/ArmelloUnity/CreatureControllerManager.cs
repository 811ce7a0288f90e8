namespace RaldeRa.ArmelloUnity
{
    using System.Collections.Generic;
    using RaldeRa.ArmelloEngine;
    using RaldeRa.Common;
    using RaldeRa.Serialization;
    using RaldeRa.UnityCommon;
    using UnityEngine;

    /// <summary>
    /// Handles the creation, tracking, and destruction of <code>CreatureController</code> instances.
    /// </summary>
    public class CreatureControllerManager : MonoBehaviourSingleton<CreatureControllerManager>
    {
        #region Properties

        /// <summary>
        /// Gets a list of all of the <code>CreatureController</code> instaces that currently exist.
        /// </summary>
        public List<CreatureController> CreatureControllers { get; private set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Runs once when the singleton instance is set up, so the list exists before any
        /// controller is created, found or destroyed.
        /// </summary>
        public override void InitSingletonInstance()
        {
            this.CreatureControllers = new List<CreatureController>();
        }

        /// <summary>
        /// Finds the <code>CreatureController</code> that is bound to a given Creature serializable object.
        /// </summary>
        /// <param name="placeable">
        /// The Serializable object to use to get the correct <code>CreatureController</code>.
        /// </param>
        /// <returns>
        /// The found <code>CreatureController</code>, or <code>null</code> if none exists.
        /// </returns>
        public CreatureController FindController(Placeable placeable)
        {
            // Only Creature placeables can have a controller; any other placeable, or null, yields
            // null rather than an exception.
            var creature = (placeable as Creature);
            if (creature == null)
            {
                return null;
            }
            
            foreach (var controller in this.CreatureControllers)
            {
                // Matches by reference equality on the Creature, so a different object with the
                // same data is not found.
                if (controller.Creature == creature)
                {
                    return controller;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the <code>HeroController</code> associated with the specified <code>Hero</code>, returning <code>null</code> if there is no such hero.
        /// </summary>
        /// <param name="hero">
        /// The <code>Hero</code> of the controller to search for.
        /// </param>
        /// <returns>
        /// The <code>HeroController</code> corresponding to the specified <code>Hero</code>, or <code>null</code> if it could not be found.
        /// </returns>
        public HeroController FindHeroController(Hero hero)
        {
            if (hero == null)
            {
                return null;
            }

            foreach (var controller in this.CreatureControllers)
            {
                if (controller.Creature == hero)
                {
                    // Returns null if the matching controller is not a HeroController, even though
                    // a controller for the hero exists.
                    return controller as HeroController;
                }
            }

            return null;
        }

        /// <summary>
        /// Searches for a CreatureController with the specified turn taker ID.
        /// </summary>
        /// <param name="turnTakerId">
        /// The TurnTakerId of the CreatureController to search for.
        /// </param>
        /// <returns>
        /// The found CreatureController, or <code>null</code> if none exists.
        /// </returns>
        public CreatureController FindControllerByTurnTakerId(TurnTakerId turnTakerId)
        {
            // Unlike the other finders there is no null guard, and every controller is assumed to
            // have a Creature set.
            foreach (var controller in this.CreatureControllers)
            {
                if (controller.Creature.TurnTakerId == turnTakerId)
                {
                    return controller;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds a controller from an asset ID.
        /// </summary>
        /// <param name="creatureAssetId">Asset ID of the controller.</param>
        /// <typeparam name="T">Type of the controller to find.</typeparam>
        /// <returns>
        /// The found controller.
        /// </returns>
        public T FindControllerByAssetId<T>(GameDatabaseAssetId creatureAssetId)
            where T : CreatureController
        {
            foreach (var controller in this.CreatureControllers)
            {
                var typedController = controller as T;
                // Controllers of other types are skipped, so the first controller that is both of
                // type T and has the asset ID wins.
                if (typedController != null && typedController.Creature.AssetId == creatureAssetId)
                {
                    return typedController;
                }
            }

            return null;
        }

        /// <summary>
        /// Creates a new CreatureController corresponding to a serializable CreatureAsset.
        /// </summary>
        /// <param name="asset">
        /// The serializable CreatureAsset to use to create a new <code>CreatureController</code>.
        /// </param>
        /// <param name="creature">
        /// The Creature we are creating this controller for.
        /// </param>
        /// <returns>
        /// A new <code>CreatureController</code> instance.
        /// </returns>
        public CreatureController CreateCreatureController(CreatureAsset asset, Creature creature)
        {
            // Both prefabs are required, since the controller and its model are always
            // instantiated together.
            Log.Assert(asset.CreatureControllerPrefab != null);
            Log.Assert(asset.ModelPrefab != null);

            // Create a new CreatureController and model together
            var controller = Object.Instantiate(asset.CreatureControllerPrefab, Vector3.zero, Quaternion.identity) as CreatureController;
            // Parented under the manager so that all creature figures sit beneath one object in
            // the hierarchy.
            controller.transform.parent = this.transform;

            var newModelGo = Object.Instantiate(asset.ModelPrefab, Vector3.zero, Quaternion.identity) as GameObject;
            // The model takes the controller's layer so it is rendered and hit-tested the same way
            // as its controller.
            NGUITools.SetLayer(newModelGo, controller.gameObject.layer);
            newModelGo.transform.parent = controller.transform;

            // Non-player controlled models need to have root motion turned off
            Animator animator = newModelGo.GetComponent<Animator>();
            // The model prefab must have an Animator, otherwise this line throws.
            animator.applyRootMotion = false;

            // Initializes the creature controller
            controller.Init(creature, newModelGo, asset);

            // Add the creature event listeners
            var uiEventListener = controller.AddComponent<UIEventListener>();
            // Press and drag handlers together form tap detection: a drag between press and
            // release cancels the selection.
            uiEventListener.onPress += this.CreatureOnPress;
            uiEventListener.onDrag += this.CreatureOnDrag;

            // Save reference to the new controller
            this.CreatureControllers.Add(controller);

            // Notify everyone that we've created a new creature controller
            CreatureControllerManager.Message.CreateCreature.Send(controller, LogTag.GameplayVisualization);

            // The controller has been added to the list and the CreateCreature message has been
            // sent before it is returned.
            return controller;
        }

        /// <summary>
        /// On touch down-up press on a creature, checks for a creature controller to select
        /// </summary>
        /// <param name="tileObject">
        /// Object in collider hit by press.
        /// </param>
        /// <param name="isDown">
        /// Whether button is being pressed or lifted.
        /// </param>
        public void CreatureOnPress(GameObject tileObject, bool isDown)
        {
            if (isDown)
            {
                // Every press starts a fresh tap; a later drag clears this flag before the
                // release.
                this._touchDownAndNoDrag = true;
            }

            // If the touch is ending and it was not used for dragging
            if (!isDown && this._touchDownAndNoDrag)
            {
                // Assumes the pressed object carries a CreatureController, which holds for objects
                // wired up in CreateCreature.
                CreatureController creatureController = tileObject.GetComponent<CreatureController>();
                PlayerInput.Instance.SelectCreature(creatureController.Creature);
            }
        }

        /// <summary>
        /// Prevents the touch-down-up from selecting a tile if there is a drag involved in the touch.
        /// </summary>
        /// <param name="tileObject">
        /// Object in collider hit by drag.
        /// </param>
        /// <param name="dragDelta">
        /// The amount to drag (not used).
        /// </param>
        public void CreatureOnDrag(GameObject tileObject, Vector2 dragDelta)
        {
            // One shared flag serves all creatures, so a drag on any creature cancels the pending
            // tap.
            this._touchDownAndNoDrag = false;
        }

        /// <summary>
        /// Destroys the CreatureController corresponding to the specified Creature.
        /// </summary>
        /// <param name="creature">
        /// The Creature of the CreatureController to destroy.
        /// </param>
        public void DestroyCreature(Placeable creature)
        {
            var controller = this.FindController(creature);
            // Passing a placeable with no controller fails the assertion and then dereferences
            // null below.
            Log.Assert(controller != null);

            // Notify everyone that we're going to destroy this creature
            CreatureControllerManager.Message.DestroyCreature.Send(controller, LogTag.GameplayVisualization);

            // Remove it from the list of creature controllers
            this.CreatureControllers.Remove(controller);

            // Destroy the game object
            Object.Destroy(controller.gameObject);
        }

        #endregion

        #region Nested type: Message

        /// <summary>
        /// Message namespace.
        /// </summary>
        public class Message
        {
            #region Nested type: CreateCreature

            /// <summary>
            /// Empty marker types; the generic IMessage interface supplies the sending, with the
            /// controller as payload.
            /// </summary>
            public class CreateCreature : IMessage<CreatureControllerManager.Message.CreateCreature, CreatureController>
            {
            }

            #endregion

            #region Nested type: DestroyCreature

            public class DestroyCreature :
                IMessage<CreatureControllerManager.Message.DestroyCreature, CreatureController>
            {
            }

            #endregion
        }

        #endregion

        private bool _touchDownAndNoDrag;
    }
}
