/*
 * Runs the physical dice for a two-sided roll. Each Side has a SideData record holding its
 * creature, roll resolver and dice roller. The controller spawns dice, launches them from network
 * launch info, and tweens each resolved die into the grid that matches its resolution. Message
 * handlers registered at init route launch, burn, resolve and exploded-die events into private
 * methods; these do nothing while _isActive is false, except that LaunchDice still completes its
 * transaction. SetupSideData must run for a side before PrepareRoll, EnableRolls or DoRoll,
 * because those index _sideData directly. Results are reported through SimpleTransaction
 * Accept/Complete pairs and through the one-shot callback that CheckFinished fires.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Game = RaldeRa.ArmelloEngine.Game;
using Resolution = RaldeRa.ArmelloEngine.SymbolResolver.Resolution;
using static RaldeRa.ArmelloEngine.Game.Message;
using RaldeRa.Serialization;
using CreatureType = RaldeRa.ArmelloEngine.CreatureType;
using static RaldeRa.ArmelloEngine.DiceRollConfig.Message;
using RaldeRa.UnityCommon;
using NetworkGameEvents = RaldeRa.ArmelloEngine.NetworkGameEvents;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Left is the primary combatant's side and Right is every other combatant's side, as
    /// CombatantSide decides.
    /// </summary>
    public class DiceController : MonoBehaviourSingleton<DiceController>
    {
        /// <summary>
        /// RollResolver and DiceRoller stay null after SetupSideData until PrepareRoll fills them
        /// in, so members that touch them need PrepareRoll to have run for every registered side.
        /// </summary>
        public class SideData
        {
            public Side Side;
            public Creature Creature;
            public RaldeRa.ArmelloEngine.DiceRollResolver RollResolver;
            public DiceRoller DiceRoller;


            public override string ToString ()
            {
                return $"[SideData: Side:{Side}, Creature:{Creature} RollResolver:{RollResolver} DiceRoller:{DiceRoller}]";
            }
        }

        /// <summary>
        /// Holds at most one entry per Side. Disable clears it, after which lookups by side throw
        /// KeyNotFoundException and lookups by creature return null.
        /// </summary>
        [NonSerialized]
        private readonly Dictionary<Side, SideData> _sideData = new Dictionary<Side, SideData>();

        public GameObject DiePrefab;

        /// <summary>
        /// Each grid set provides the Unresolved, Block, Hit and PerilsGrid grids used below; its
        /// Unresolved grid is also the pile that dice are added to, removed from and launched from.
        /// </summary>
        public GridSet LeftGridSet;
        public GridSet RightGridSet;
        public Camera DiceCamera;

        [SerializeField]
        private FMODAudioEvent _explodeAudio;
        /// <summary>
        /// Every use of _diceAdditionAudio is null-checked, so it may be left unassigned;
        /// _explodeAudio is played without a check.
        /// </summary>
        [SerializeField]
        private FMODAudioEvent _diceAdditionAudio;

        /// <summary>
        /// Built once in InitSingletonInstance; ResolveDie looks up a die's resolution here to find
        /// the grid it should move into for that side.
        /// </summary>
        private Dictionary<Resolution, DiceGrid> _leftDiceGridTable;
        private Dictionary<Resolution, DiceGrid> _rightDiceGridTable;


        /// <summary>
        /// CreateDie gives each new die one of these four orientations at random; the prologue die
        /// always starts with the first one.
        /// </summary>
        [NonSerialized]
        private List<Quaternion> _unresolvedDieRotations;

        private MessageRegister _messageRegister;

        /// <summary>
        /// One-shot: CheckFinished clears the field before invoking it, so each callback that is
        /// set runs at most once.
        /// </summary>
        private Action _onDiceFinishedCallback;

        private bool _isActive = false;

        /// <summary>
        /// The camera's own mask, saved so DiceVisible can restore it after setting the mask to
        /// zero to hide the dice.
        /// </summary>
        private int _diceCameraCullingMask;
        private bool _diceVisible;

        //ONLY USED FOR CLASS SELECT PROLOGUE
        [Header("Prologue Flow")]
        public Vector3 PrologueDieOffscreenLocation;
        public float PrologueDieOnscreenTweenDuration = 1.0f;
        public GoEaseType PrologueDieOnscreenTweenEaseType = GoEaseType.QuadInOut;
        public float PrologueDieOffscreenTweenDuration = 1.0f;
        public GoEaseType PrologueDieOffscreenTweenEaseType = GoEaseType.QuadInOut;
        /// <summary>
        /// Relative z offset of the endless ping-pong bob that starts once the prologue die arrives
        /// on screen.
        /// </summary>
        public float PrologueDieFloatBobFactor = 0.0033f;
        public TweenConfig TweenDeckFloatConfig;
        /// <summary>
        /// Seconds for each 360-degree loop of the prologue die's endless spin.
        /// </summary>
        public float TweenDeckInitialRotateDuration = 4f;
        public float PrologueDieStartRotateSpeed = 90f;

        /// <summary>
        /// Kept so SpinPrologueDieToFace can stop the endless spin before it turns the die to a
        /// face.
        /// </summary>
        private GoTween _prologueDieInitialRotateTween;

        //# diceController Public Properties and Methods
        public bool AllSidesRolled //no tag ( is calculated )
        {
            // True when no registered side's roller is still ReadyToRoll, and also true when no
            // sides are registered. Every side must already have a DiceRoller.
            get
            {
                foreach ( var sideData in _sideData.Values )
                {
                    if ( sideData.DiceRoller.ReadyToRoll )
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// A creature that owns no side counts as having rolled; the result is false only while one
        /// of its sides is still ReadyToRoll.
        /// </summary>
        public bool CreatureHasRolled( Creature creature )
        {
            foreach ( var sideData in _sideData.Values )
            {
                if ( sideData.Creature == creature && sideData.DiceRoller.ReadyToRoll )
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Optional collider; PrepareRoll toggles it only when it is set.
        /// </summary>
        public Collider Divider { get; set; }
        /// <summary>
        /// Reset to true at init and by every PrepareRoll.
        /// </summary>
        public bool WaitForSettle { get; set; }



        /// <summary>
        /// Dice are hidden by setting the camera's cullingMask to zero, not by disabling objects.
        /// LaunchDice also checks this value before playing the explode sound and vibrating the
        /// controller.
        /// </summary>
        public bool DiceVisible
        {
            get
            {
                return _diceVisible;
            }

            set
            {
                _diceVisible = value;
                DiceCamera.cullingMask = _diceVisible ? _diceCameraCullingMask : 0;
            }
        }

        public override void InitSingletonInstance ()
        {
            Log.Assert(DiePrefab != null, "No dice prefab specified");
            Log.Assert( DiceCamera != null );
            DiceCamera.transparencySortMode = TransparencySortMode.Orthographic;
            // The mask must be captured before DiceVisible is set to false; otherwise the saved
            // mask would be 0 and the dice could never be shown again.
            _diceCameraCullingMask = DiceCamera.cullingMask;
            DiceVisible = false;

            _unresolvedDieRotations = new List<Quaternion>()
            {
                Quaternion.Euler(0,0,0),
                Quaternion.Euler(90,0,0),
                Quaternion.Euler(0,0,180),
                Quaternion.Euler(0,0,90),
            };

            // The arguments are swapped on purpose: the left table's Stolen entry points at the
            // right set's Unresolved grid, and the right table's at the left's, so a stolen die
            // moves into the opponent's pile.
            _leftDiceGridTable = MakeDiceGridTable(LeftGridSet, RightGridSet);
            _rightDiceGridTable = MakeDiceGridTable(RightGridSet, LeftGridSet);

            WaitForSettle = true;

            _messageRegister = new MessageRegister();

            // Each registration binds a message type and its payload types to a handler;
            // DestroySingletonInstance clears them all.
            _messageRegister.Add<NetworkLaunchDice, NetworkGameEvent, SimpleTransaction, InstanceId, Side, NetworkDiceLaunchInfo[]>( LaunchDice );
            _messageRegister.Add<ReserveDieForBurning, Creature, InstanceId>( ReserveDieForBurning );
            _messageRegister.Add<ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction>( ResolveBurnDie );
            _messageRegister.Add<ResolveDie, Creature, InstanceId, SymbolResolutionData, SimpleTransaction>( ResolveDie );
            _messageRegister.Add<RollExplodedDie, Creature, SimpleTransaction>( RollExplodedDie );
        }

        private void Start ()
        {
            Log.Trace( LogTag.GameplayVisualization, "DiceController found on gameObject: '{0}'", gameObject.name );
            // The controller starts hidden and inactive until something calls Enable.
            Disable();
        }

  
        public override void DestroySingletonInstance ()
        {
            _messageRegister.Clear();
            Disable();
        }


        public void Enable ()
        {
            _isActive = true;

            // The parent GameObject is activated rather than this one, so everything under that
            // parent is shown and hidden together.
            transform.parent.gameObject.SetActive( true );

          
        }


        public void Disable ()
        {
            // Discarding side data means SetupSideData and PrepareRoll must run again after every
            // Disable.
            _sideData.Clear();
            _isActive = false;
            transform.parent.gameObject.SetActive( false );
        }

        public void DisableAndReset ()
        {
            // Coroutines are stopped first so no pending add or resolve runs after the dice are
            // cleared. ClearDice must run before Disable, because Disable empties _sideData, which
            // ClearDice walks to find each side's active dice.
            StopAllCoroutines();
            ClearDice();
            Disable();
        }

        /// <summary>
        /// Empties both grid sets, then instantly removes and forgets every side's active dice; the
        /// reserved burning and rigging lists are left as they are.
        /// </summary>
        public void ClearDice ()
        {
            Log.Trace(LogTag.Dice, $"ClearDice()");


            Log.Trace( LogTag.Dice, $"LeftGridSet.ClearDice()" );
            LeftGridSet.ClearDice();
            Log.Trace( LogTag.Dice, $"RightGridSet.ClearDice()" );
            RightGridSet.ClearDice();


            Log.Trace( LogTag.Dice, $"Destroying _activeDice" );
            foreach ( var kvp in _sideData )
            {
                var sideData = kvp.Value;

                sideData.DiceRoller.ActiveDice.ForEach( die =>
                {
                    Log.Trace( LogTag.Dice, $"DiceController.ClearDice clearing _activeDice : die({die.GetInstanceID()}).RemoveInstant" );
                    die.RemoveInstant();
                } );
                sideData.DiceRoller.ActiveDice.Clear();
            }
        }

        /// <summary>
        /// With instant set, each die is removed at once; otherwise it plays the Miss removal.
        /// Either way the active lists end up empty.
        /// </summary>
        public void RemoveActiveDice(bool instant) {
            foreach ( var kvp in _sideData ) {
                var sideData = kvp.Value;
           
                sideData.DiceRoller.ActiveDice.ForEach( die =>
                {
                    Log.Trace( LogTag.Dice, $"DiceController.ClearDice clearing _activeDice : die({die.GetInstanceID()}).RemoveInstant" );
                    if(instant) {
                        die.RemoveInstant();
                    } else {
                        die.Remove( Resolution.Miss );
                    }
                    
                } );
                sideData.DiceRoller.ActiveDice.Clear();
            }
        }

        // Custom stuff for UI
        public void SetupSideData(Side side, Creature creature)
        {
           // Replaces any earlier entry for this side, so the previous resolver and roller are
           // dropped until PrepareRoll runs again.
           _sideData[ side ] = new SideData
            {
                Side = side,
                Creature = creature,
            };
        }

        public void PrepareRoll(Side side, DiceRollConfig rollConfig, DiceRoller roller, bool enableDivider)
        {
            Log.Assert(_sideData.ContainsKey(side));
            Log.Assert(gameObject.activeInHierarchy, "Controller is not active.");

            // Binds this roll's resolver and roller to an existing side; the divider is enabled
            // only when enableDivider is true.
            var sd = _sideData[ side ];

            sd.RollResolver = rollConfig.RollResolver;

            sd.DiceRoller = roller;

            WaitForSettle = true;

            if ( Divider != null )
            {
                Divider.enabled = enableDivider;
            }
        }

        public void EnableRolls ()
        {
            foreach ( var kvp in _sideData )
            {
                var sideData = kvp.Value;

                Log.Trace( LogTag.Dice, $"EnableRoll: {sideData}" );

                // A side with an empty grid is skipped so it never becomes ReadyToRoll.
                if ( sideData.DiceRoller.DiceGrid.IsEmpty )
                {
                    continue;
                }

                sideData.DiceRoller.EnableRoll( sideData.Side );
            }
            // Checking here lets a roll with nothing to throw finish at once. For example, if both
            // grids are empty and both resolvers report finished, the pending callback fires
            // during this call.
            CheckFinished();
        }

        public void DisableRolls ()
        {
            Log.Trace(LogTag.Dice, "DisableRolls");
            foreach ( var kvp in _sideData )
            {
                var s = kvp.Value;
                // Only rollers that are still waiting to roll are switched off.
                if ( s.DiceRoller.ReadyToRoll )
                {
                    s.DiceRoller.DisableRoll();
                }
            }
        }

        /// <summary>
        /// Every side whose creature matches is rolled, not just the first one found.
        /// </summary>
        public void CreatureRollDiceEarly(Creature creature)
        {
            foreach( var kvp in _sideData)
            {
                var sideData = kvp.Value;
                if(sideData.Creature == creature)
                {
                    sideData.DiceRoller.DoRoll();
                }
            }
        }

        public void CreatureRerollDice(Creature creature)
        {
            foreach(var kvp in _sideData)
            {
                var sideData = kvp.Value;
                if(sideData.Creature == creature)
                {
                    sideData.DiceRoller.Reroll();
                }
            }
        }

        /// <summary>
        /// Spawns diceCount dice at 0.3 scale under the screen point of the UI position, then drops
        /// them into the side's unresolved grid 0.15 s apart, playing the addition sound for each.
        /// For example, with three dice they are placed at 0, 0.15 and 0.3 s, and the transaction
        /// completes only when the third die's placement callback fires.
        /// </summary>
        public IEnumerator AddDiceToPileCoroutine(Vector3 uiPosition, int diceCount, CombatantType combatant, PhysicalDieType dieType, SimpleTransaction transaction)
        {
            var side = CombatantSide( combatant );
            var gridSet = SideGridSet( side );
            var spawnPosition = UIToDicePoint( uiPosition, gridSet );

            var sideData = _sideData[side];

            List<PhysicalDie> dice = CreateDice(sideData.Creature, diceCount, dieType, spawnPosition, 0.3f);

            for(var i = 0; i < dice.Count; i++)
            {
                var die = dice[i];

                Log.Trace(LogTag.Dice, $"DiceController.AddDiceToPileCoroutine - adding created die({die.GetInstanceID()}) to unresolved grid for creature {_sideData[side].Creature.AssetIdString}");
                // Only the last die carries the completion action, so the transaction waits for
                // the final placement rather than the first.
                if(i == dice.Count-1)
                {
                    //-1 avoid snapping
                    gridSet.Unresolved.PositionDie(die, -1, () =>
                    {
                        if(transaction != null)
                        {
                            transaction.Complete();
                        }
                    });
                }
                else
                {
                    //-1 avoid snapping
                    gridSet.Unresolved.PositionDie(die, -1);
                }

                if(_diceAdditionAudio !=null){

                    _diceAdditionAudio.PlayOneShot();

                }

                yield return new WaitForSeconds(0.15f);
            }            

            
        }

         /// <summary>
         /// Takes dice off the top of the unresolved grid and tweens each over 0.5 s toward the UI
         /// point, shrinking it to 0.3 scale, then destroys it. Die i starts after 0.15*i s; for
         /// example, the third die leaves at 0.3 s and is gone at 0.8 s. The transaction completes
         /// when the last die is destroyed, or at once if nothing was popped.
         /// </summary>
         public void RemoveDiceFromPile(Vector3 uiPosition, int diceCount, CombatantType combatant ,SimpleTransaction transaction)
        {
            var side = CombatantSide( combatant );
            var gridSet = SideGridSet( side );
            var spawnPosition = UIToDicePoint( uiPosition, gridSet );

            var dice = new List<PhysicalDie>(gridSet.Unresolved.Pop(diceCount));
            if(dice.Count == 0)
            {
                transaction.Complete();
                return;
            }
            
            for(var i = 0; i < dice.Count; i++)
            {
                var die = dice[i];

                Log.Trace(LogTag.Dice, $"DiceController.RemoveDiceFromPile - remove die({die.GetInstanceID()}) from unresolved grid for creature {_sideData[side].Creature.AssetIdString} and destroying it after tween");

                // The delay staggers the dice, so all tweens can be started in one loop without
                // waiting.
                var tweenConfig = new GoTweenConfig().position(spawnPosition).scale(0.3f).setDelay((0.15f*i));
                if(i == dice.Count - 1)
                {
                     tweenConfig.onComplete((AbstractGoTween t)=>{
                        die.Destroy();
                        if(transaction != null)
                        {
                            transaction.Complete();
                        }
                    });
                }
                else
                {
                    tweenConfig.onComplete((AbstractGoTween t)=>{
                        die.Destroy();
                    });

                }

                if(_diceAdditionAudio !=null){
                    
                    _diceAdditionAudio.PlayOneShot();
                    
                }

                Go.to(die.transform,0.5f,tweenConfig);

                
            }            
        }

        /// <summary>
        /// Projects the UI point to screen pixels through the UI camera. It then sets the depth to
        /// the unresolved grid's distance along the dice camera's forward axis and unprojects
        /// through the dice camera. The result sits under the same pixel, on the plane of that
        /// grid.
        /// </summary>
        public Vector3 UIToDicePoint(Vector3 uiPosition, GridSet gridSet)
        {

    
            var uiScreenPoint = UICamera.mainCamera.WorldToScreenPoint( uiPosition );
            var offset = gridSet.Unresolved.transform.position - DiceCamera.transform.position;
            uiScreenPoint.z = Vector3.Dot( offset, DiceCamera.transform.forward );
            return DiceCamera.ScreenToWorldPoint( uiScreenPoint );
        }

        /// <summary>
        /// Throws if the side was never registered; does nothing if PrepareRoll has not yet
        /// supplied a roller.
        /// </summary>
        public void DoRoll ( Side side )
        {
            Log.Trace( LogTag.Dice, $"DoRoll: {side}" );
            var sideData = _sideData[ side ];
            var diceRoller = sideData.DiceRoller;
            if ( diceRoller != null )
            {
                diceRoller.DoRoll();
            }
        }

        public GridSet SideGridSet ( Side side )
        {
            // Any value other than Side.Left selects the right set.
            return side == Side.Left ?
                LeftGridSet :
                RightGridSet;
        }

        public Side CombatantSide ( CombatantType combatant )
        {
            // Only PrimaryCombatant maps to Left; every other combatant type maps to Right.
            return combatant == CombatantType.PrimaryCombatant ?
                Side.Left :
                Side.Right;
        }

        public Creature GetSideCreature ( Side side )
        {
            // The indexer throws for an unregistered side; the null branch only covers an entry
            // stored as null.
            var sideData = _sideData[ side ];
            if ( sideData != null )
            {
                return sideData.Creature;
            }
            return null;
        }

        private Dictionary<Resolution, DiceGrid> SideDiceGridTable ( Side side )
        {
            return side == Side.Left ?
                _leftDiceGridTable :
                _rightDiceGridTable;
        }

        /// <summary>
        /// Builds count dice one by one through CreateDie, all at the same spawn point and scale.
        /// </summary>
        private List<PhysicalDie> CreateDice ( Creature creature, int count, PhysicalDieType dieType, Vector3 spawnPos, float scale = 1f)
        {
            var diceList = new List<PhysicalDie>();

            // Create the dice
            for ( var i = 0; i < count; ++i )
            {
                PhysicalDie newDie = CreateDie( creature, dieType, spawnPos, scale );
                diceList.Add(newDie);
            }

            return diceList;
        }

        private PhysicalDie CreateDie(Creature creature, PhysicalDieType dieType, Vector3 spawnPos, float scale = 1f)
        {
            
            // Returns null only when instantiating the prefab yields null. Otherwise it picks the
            // turn-taker's chosen die when that turn-taker is a Player and the asset exists on
            // this platform, and falls back to the asset with id Default in every other case.
            var newDieObj = Instantiate( DiePrefab );
            if(newDieObj != null)
            {

                var newDie = newDieObj.GetComponent<PhysicalDie>();

                DieAsset dieAsset = null;
                Player p = creature.GetTurnTaker() as Player;
                if(p != null)
                {
                    // Use the player's chosen die, unless it isn't available on this platform
                    dieAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<DieAsset>(p.PreGameConfig.ChosenDieId);
                    if ( dieAsset != null && !dieAsset.IsAvailableOnPlatform )
                    {
                        dieAsset = null;
                    }
                }

                if ( dieAsset == null )
                {
                    dieAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<DieAsset>(new GameDatabaseAssetId("Default"));
                }

                newDie.Init( dieAsset, creature );
            
                // Parenting happens first, so the position set next is in world space and the
                // scale is relative to this controller.
                newDie.transform.parent = transform;
                newDie.transform.position = spawnPos;
                newDie.transform.localScale = new Vector3( scale, scale, scale ) ;
                // Each new die starts frozen, in one of the four preset orientations.
                newDie.transform.localRotation = _unresolvedDieRotations.Random();
                newDie.IsFrozen = true;
                newDie.Type = dieType;

                return newDie;
            }   
            else
            {
                return null;
            }
        }



        private void RollExplodedDie(Creature creature, SimpleTransaction rollTransaction )
        {
            if ( !_isActive )
            {
                return;
            }

            Log.Trace(LogTag.Dice, "Rolling exploded die.");


            // The transaction is accepted before the event is built and completed right after
            // sending, so it covers only the send, not the die's flight.
            rollTransaction.Accept();
            var jsonPacket = new List<NetworkDiceLaunchInfo>();

            var sideData = LookupSideDataByCreature(creature);
            var gridSet = SideGridSet( sideData.Side );

            var force = AutomaticDiceRoller.NextRandomExplodeForce();
            Vector3 pos = gridSet.Unresolved.transform.position;
            Quaternion rot = gridSet.Unresolved.transform.rotation;
            NetworkDiceLaunchInfo info = new NetworkDiceLaunchInfo()
            {
                DiceInstanceId = Game.Instance.GenerateInstanceId(),
                InitialPosition = pos,
                InitialRotation = rot,
                Force = force,
                Torque = new Vector3(UnityEngine.Random.value, UnityEngine.Random.value, UnityEngine.Random.value) * 100,
                ExplodeDie = true,
            };

            // Zero is treated as an unusable die id; the launch is still sent after the warning.
            Log.CheckWarn( info.DiceInstanceId != 0, "RollExplodedDie generated a DiceInstanceId of 0, it's probably gonna break!" );

            jsonPacket.Add( info );

            Log.Trace( LogTag.Dice, $"RollExplodedDie: network id {info.DiceInstanceId}\nforce: {force}\ntorque: {info.Torque}\nposition: {info.InitialPosition}\nrotation: {info.InitialRotation}" );

            // The sender's own side goes out as originalSide, so LaunchDice mirrors the launch on
            // a client where this creature sits on the other side.
            NetworkGameEvent<NetworkGameEvents.LaunchDice, InstanceId, Side, NetworkDiceLaunchInfo[]>.SendAsAuthority(_sideData[sideData.Side].Creature.InstanceId, sideData.Side, jsonPacket.ToArray());

            rollTransaction.Complete();
        }


        /// <summary>
        /// Moves the top die of the roller's grid into the burning reserve, where ResolveBurnDie
        /// looks first. Taking the last die ends the local Burndown timer; an empty grid only logs.
        /// </summary>
        private void ReserveDieForBurning(Creature creature, InstanceId dieInstanceId)
        {
            if ( !_isActive )
            {
                return;
            }

            var sideData = LookupSideDataByCreature(creature);

            var diceGrid = sideData.DiceRoller.DiceGrid;
            if (diceGrid.IsEmpty)
            {
                UnityEngine.Debug.Log("Attempting to add Rserve Die for Burning when no dice are left unresolved!");
                return;
            }

            PhysicalDie die = diceGrid.Pop();
            sideData.DiceRoller.ReservedDiceForBurning.Add(die);

            if (diceGrid.IsEmpty)
            {
                MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer(TimerType.Burndown);
            }
            

        }

        /// <summary>
        /// Picks the die to burn: the oldest reserved die first, otherwise the top of the grid.
        /// With neither available, it accepts and completes the transaction at once so whoever
        /// waits on it is released.
        /// </summary>
        private void ResolveBurnDie(Creature creature, SymbolResolutionData symbolResolutionData,SimpleTransaction resolveBurnDieTransaction )
        {
            if ( !_isActive )
            {
                return;
            }

            var sideData = LookupSideDataByCreature(creature);

            PhysicalDie burnDie;
            var sideDataReservedDice = sideData.DiceRoller.ReservedDiceForBurning;
            if (sideDataReservedDice.Count > 0)
            {
                burnDie = sideDataReservedDice[0];
                sideDataReservedDice.Remove(burnDie);
                
            }
            else if (!sideData.DiceRoller.DiceGrid.IsEmpty)
            {
                burnDie = sideData.DiceRoller.DiceGrid.Pop();
            }
            else
            {
                UnityEngine.Debug.Log("Attempting to resolve Burn Die when no dice are in the reservedDiceForBurning list!");
                resolveBurnDieTransaction.AcceptAndComplete();
                return;
            }


            Log.Trace(LogTag.Dice, $"ResolveBurnDie - grabbing die({burnDie.GetInstanceID()}) from unresolved grid / reserved dice for burning list and resolving it for creature {creature.AssetIdString}");

            ResolveDie(sideData.Side, burnDie, symbolResolutionData, resolveBurnDieTransaction );
            
        }

        /// <summary>
        /// Moves a random active die into the rigging reserve, where ResolveDie can still find it
        /// by id, and returns that die's id. Returns InstanceId.Invalid when the creature has no
        /// side, no roller or no active dice. Unlike the message handlers, it does not check
        /// _isActive.
        /// </summary>
        public InstanceId ReserveRandomDieForRigging( Creature creature)
        {
            var sideData = LookupSideDataByCreature(creature);

            if(sideData != null && sideData.DiceRoller != null)
            {
                var dice = sideData.DiceRoller.ActiveDice;
                if(dice.Count > 0)
                {
                    PhysicalDie die = dice.Random();
                    sideData.DiceRoller.ActiveDice.Remove(die);
                    sideData.DiceRoller.ReservedDiceForRigging.Add(die);
                    return die.DieInstanceId;
                }
            }

            return InstanceId.Invalid;
            
        }

        private void ResolveDie(Creature creature, InstanceId dieInstanceId, SymbolResolutionData symbolResolutionData, SimpleTransaction resolveDieTransaction)
        {
            if (!_isActive)
            {
                return;
            }

            var sideData = LookupSideDataByCreature(creature);
            
            var sideDataUnresolvedDice = sideData.DiceRoller.ActiveDice;
            // Looks in the active dice first, then in the rigging reserve, and removes the die
            // from whichever list held it. Only dice left in ActiveDice hold back CheckFinished.
            var die = sideDataUnresolvedDice.Find(d => d.DieInstanceId == dieInstanceId);

            if(die == null)
            {
                sideDataUnresolvedDice = sideData.DiceRoller.ReservedDiceForRigging;
                die = sideDataUnresolvedDice.Find(d => d.DieInstanceId == dieInstanceId);
            }

            if(die == null)
            {
                // No die with this id: the transaction is accepted and completed immediately so
                // the sender is not left waiting.
                UnityEngine.Debug.Log("Attempting to resolve die when no dice are left unresolved!");
                resolveDieTransaction.AcceptAndComplete();
                return;
            }
            sideDataUnresolvedDice.Remove(die);

            Log.Trace(LogTag.Dice, $"ResolveDie - grabbing die({die.GetInstanceID()}) from _activeDice and resolving it for creature {creature.AssetIdString}");

                ResolveDie(sideData.Side, die, symbolResolutionData, resolveDieTransaction);
        }


        public void ResolveExtraLockedDice(Vector3 uiPosition, SymbolResolutionData[] resolutionDataArray, CombatantType combatant, PhysicalDieType dieType, SimpleTransaction transaction)
        {
            StartCoroutine( ResolveExtraLockedDiceCoroutine(uiPosition, resolutionDataArray, combatant, dieType, transaction ) );
        }
        /// <summary>
        /// Creates one full-scale die per resolution entry at the UI point and sets its symbol in
        /// advance. It then resolves the dice one at a time, yielding each frame until the current
        /// die's own transaction completes. The outer transaction completes after the last die, or
        /// straight away for an empty array.
        /// </summary>
        private IEnumerator ResolveExtraLockedDiceCoroutine(Vector3 uiPosition, SymbolResolutionData[] resolutionDataArray, CombatantType combatantType, PhysicalDieType dieType, SimpleTransaction diceResolutionTransaction)
        {
            diceResolutionTransaction.Accept();

            var side = CombatantSide( combatantType );
            var sideData = _sideData[side];
            var gridSet = SideGridSet( side );
            var spawnPosition = UIToDicePoint( uiPosition, gridSet );

            if(resolutionDataArray.Length > 0) {

                var dice = new List<PhysicalDie>(resolutionDataArray.Length);
                for(var i = 0; i < resolutionDataArray.Length; i++)
                {
                    var die = CreateDie( sideData.Creature, dieType, spawnPosition );
                    die.Value = resolutionDataArray[i].Symbol;
                    dice.Add(die);
                }


                for (var i = 0; i < dice.Count; i++)
                {
                    var die = dice[i];

                    var isComplete = false;
                    // The local flag flips inside the completion action, which lets the coroutine
                    // poll it to keep the dice strictly sequential.
                    var dieResolveTransaction = SimpleTransaction.Create(() =>
                    {
                        isComplete = true;
                    });
                    ResolveDie(side, die, resolutionDataArray[i], dieResolveTransaction );


                    while ( !isComplete )
                    {
                        yield return null;
                    }
                }
            }
            diceResolutionTransaction.Complete();
        }





        /// <summary>
        /// Shared final step for every resolved die: freeze it, record its symbol and resolution,
        /// and play its effect. A Miss is removed at once and completes immediately. Any other
        /// resolution tweens into the table's grid at ResolutionIndex, plays the resolution effect
        /// on arrival, completes the transaction, and rechecks whether the whole roll is done.
        /// </summary>
        private void ResolveDie ( Side side, PhysicalDie die, SymbolResolutionData symbolResolutionData,SimpleTransaction completeTransaction)
        {
            Log.Trace(LogTag.Dice, $"DiceController.ResolveDie(netid:{die.DieInstanceId}, symbol:{symbolResolutionData.Symbol} resolution:{symbolResolutionData.Resolution} index:{symbolResolutionData.ResolutionIndex})");

            completeTransaction.Accept();

            var sideDiceGridTable = SideDiceGridTable( side );
            die.IsFrozen = true;
            die.Value = symbolResolutionData.Symbol;
            die.ResolutionData = symbolResolutionData;

            // For Miss the table holds null; that value is never used, because the Miss branch
            // below removes the die instead of positioning it.
            var diceGrid = sideDiceGridTable[ die.ResolutionData.Resolution ];
            die.PlayEffect();

            if ( symbolResolutionData.Resolution == Resolution.Miss )
            {
                Log.Trace(LogTag.Dice, $"DiceController.ResolveDie : die({die.GetInstanceID()}).Remove() through Resolution == miss");
                die.Remove( Resolution.Miss );
                completeTransaction.Complete();
                CheckFinished();
            }
            else
            {
                Action onTweenComplete = () =>
                {
                    die.PlayResolutionEffect();
                    completeTransaction.Complete();
                    CheckFinished();
                };

                diceGrid.PositionDie( die, symbolResolutionData.ResolutionIndex, onTweenComplete );
            }
        }

        /// <summary>
        /// Fires the pending callback only when every side's resolver IsFinished and no side has
        /// active dice; the loop stops at the first side that fails either test. With no sides
        /// registered both flags stay true and the callback fires. Reserved dice are not counted.
        /// </summary>
        private void CheckFinished ()
        {
            bool allRollResolversFinished = true;
            bool allDiceFinished = true;
            foreach ( var kvp in _sideData )
            {
                if ( !kvp.Value.RollResolver.IsFinished )
                {
                    allRollResolversFinished = false;
                    break;
                }

                if ( kvp.Value.DiceRoller.ActiveDice.Count != 0 )
                {
                    allDiceFinished = false;
                    break;
                }
            }
            if ( allRollResolversFinished && allDiceFinished )
            {
                if ( _onDiceFinishedCallback != null )
                {
                    var callback = _onDiceFinishedCallback;
                    _onDiceFinishedCallback = null;
                    callback();
                }
            }
        }

        private static Dictionary<Resolution, DiceGrid> MakeDiceGridTable ( GridSet gridSet, GridSet opponentGridSet )
        {
            // Hit and Pierce share the Hit grid, Perils uses the perils grid, Miss has no grid,
            // and Stolen points at the opponent's unresolved grid.
            return new Dictionary<Resolution, DiceGrid>()
            {
                { Resolution.Miss, null },
                { Resolution.Block, gridSet.Block },
                { Resolution.Hit, gridSet.Hit },
                { Resolution.Pierce, gridSet.Hit },
                { Resolution.Perils, gridSet.PerilsGrid as DiceGrid },
                { Resolution.Stolen, opponentGridSet.Unresolved },
            };
        }

        /// <summary>
        /// Empties only the left grid set's unresolved pile. Each die is popped immediately, which
        /// ends the loop, then shrinks to 0.1 over 0.3 s and is destroyed.
        /// </summary>
        public void ClearUnrolledDice()
        {
            while(LeftGridSet.Unresolved.Count >0)
            {
                PhysicalDie die = LeftGridSet.Unresolved.Pop();
                Log.Trace( LogTag.Dice, $"DiceController.ClearUnrolledDice - remove die({die.GetInstanceID()}) from unresolved grid and destroying it after tween" );

                var tweenConfig = new GoTweenConfig().scale(0.1f).onComplete((AbstractGoTween t)=>{
                        die.Destroy();
                    });;

                Go.to(die.transform,0.3f,tweenConfig);
               
                
            }
            
        }


        /// <summary>
        /// Network handler for a dice launch. If the controller is inactive or the creature is
        /// unknown, it completes the transaction and stops. The first pass creates a die for each
        /// ExplodeDie entry and snaps it into the roller's grid. The second pass pops one die per
        /// entry, applies its launch data and rolls it, so the grid must already hold a die for
        /// every non-explode entry.
        /// </summary>
        private void LaunchDice(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId creatureInstanceId,  Side originalSide, NetworkDiceLaunchInfo[] list)
        {
            networkEventProcessedTransaction.Accept();

            if ( !_isActive )
            {
                networkEventProcessedTransaction.Complete();
                return;
            }


            var creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);

            if(creature == null)
            {
                networkEventProcessedTransaction.Complete();
                return;
            }
            var data = LookupSideDataByCreature(creature);
			Log.Trace( LogTag.Dice, $"LaunchDice: {data.Side} Count: {list.Length}" );
            // Whether the dice are local or remote follows from whether this creature's current
            // roll config has roll authority.
            var dieType = PhysicalDie.DetermineDieType( data.Creature.CurrentDiceRollConfig.IsRollAuthority );
			bool isExplodeLaunch = false;
            foreach ( var launch in list )
            {
                if ( launch.ExplodeDie )
                {
                    var die = CreateDie( data.Creature, dieType, Vector3.zero );
                    Log.Trace(LogTag.Dice, $"DiceController.LaunchDice - snapping created die({die.GetInstanceID()}) to DiceRoller.DiceGrid");
                    data.DiceRoller.DiceGrid.SnapDie(die);
                    isExplodeLaunch = true;
                }
            }
            if ( isExplodeLaunch && DiceVisible )
            {
                _explodeAudio.PlayOneShot();
                // Only the local player's own creature triggers controller vibration.
                if ( creature == Game.Instance.LocalPlayer.Creature )
                {
                    MonoBehaviourSingleton<InputController>.Instance.Vibrate( 0.8f, 0.3f, 0.2f );
                }
            }

            foreach ( var launch in list )
            {
                // Dice are popped from the same grid the explode dice were just snapped into, so
                // those are what the explode entries receive.
                var die = data.DiceRoller.DiceGrid.Pop();
                
                die.DieInstanceId = launch.DiceInstanceId;

                var force = launch.Force;
                var torque = launch.Torque;
                var pos = launch.InitialPosition;
                var rot = launch.InitialRotation;
                Log.Trace( LogTag.Dice, $"Receiving dice launch info for network id {die.DieInstanceId}\nforce: {force}\ntorque: {torque}\nposition: {pos}\nrotation: {rot}" );
                // The launch was computed on the other side of the board, so it is mirrored across
                // the x = 0 plane. For example, a start position of (2, 1, 0) becomes (-2, 1, 0)
                // and the force's x flips sign. Negating a quaternion's y and z gives the same
                // mirror for rotation.
                if ( data.Side != originalSide )
                {
                    force.x = -force.x;
                    torque.x = -torque.x;
                    pos.x = -pos.x;
                    rot.y = -rot.y;
                    rot.z = -rot.z;
                    Log.Trace( LogTag.Dice, $"Dice launch info POST-FLIP (network id {die.DieInstanceId})\nforce: {force}\ntorque: {torque}\nposition: {pos}\nrotation: {rot}" );
                }
				SimpleTransaction<PhysicalDie> dieLaunchTransaction = SimpleTransaction<PhysicalDie>.Create( null );
                // Only local dice report back. When a roll completes, the die's id and value are
                // sent, with the flag false whenever any entry in this batch was an explode
                // launch.
                if ( dieType == PhysicalDieType.Local)
                {
					dieLaunchTransaction.InsertCompleteAction( d =>
                    {
						NetworkGameEvent<NetworkGameEvents.ResolveDie, InstanceId, InstanceId, bool, DiceSymbol>.SendAsAuthority(data.Creature.InstanceId, d.DieInstanceId, !isExplodeLaunch, d.Value);
                    } );
                }

                // Entering ActiveDice keeps CheckFinished from firing until this die has been
                // resolved and removed.
                data.DiceRoller.ActiveDice.Add( die );

                die.transform.parent = transform;

                die.Roll( pos, rot, force, torque, dieLaunchTransaction);
            }

            // Completes once every roll has started, not when the dice come to rest.
            networkEventProcessedTransaction.Complete();
        }

        /// <summary>
        /// Replaces any callback that has not fired yet. Checks straight away, so the callback may
        /// run before this method returns if the roll is already finished.
        /// </summary>
        public void SetOnDiceFinishedCallback(Action onDiceFinishedCallback)
        {
            _onDiceFinishedCallback = onDiceFinishedCallback;
            CheckFinished();
        }

        /// <summary>
        /// Returns the first side whose creature matches, or null; most callers use the result
        /// without checking it.
        /// </summary>
        private SideData LookupSideDataByCreature(Creature creature)
        {
            foreach(var s in _sideData.Values)
            {
                if(s.Creature == creature)
                {
                    return s;
                }
            }
            return null;
        }

         public PhysicalDie PrologueExampleDie { get; set; }
        /// <summary>
        /// Spawns the local player's die at scale 3 at the offscreen point, showing its first
        /// preset face, and tweens it to the origin. On arrival it starts an endless relative bob
        /// along z and an endless spin, then completes the transaction. The die is also kept in
        /// PrologueExampleDie for the later spin and hide calls.
        /// </summary>
        public PhysicalDie CreatePrologueExampleDie(SimpleTransaction onCompleteTransaction)
        {
            if(onCompleteTransaction != null)
            {
                onCompleteTransaction.Accept();
            }

            PrologueExampleDie = CreateDie( RaldeRa.ArmelloEngine.Game.Instance.LocalPlayer.Creature, PhysicalDieType.Local, PrologueDieOffscreenLocation, 3f );

            PrologueExampleDie.transform.localRotation = _unresolvedDieRotations[0];

      
            var tweenConfig = new GoTweenConfig().position(Vector3.zero).setEaseType(PrologueDieOnscreenTweenEaseType).onComplete((AbstractGoTween a ) => {
                    // The bob uses a relative position, so the die oscillates around wherever it
                    // arrived rather than jumping back to the origin.
                    Go.to(PrologueExampleDie.transform, TweenDeckFloatConfig.Duration, TweenDeckFloatConfig.MakeGoTweenConfig().position(new Vector3(0.0f, 0.0f, PrologueDieFloatBobFactor), true).setIterations(-1,GoLoopType.PingPong) );
                    var tweenSpinConfig = new GoTweenConfig().localEulerAngles(new Vector3(360.0f, 0f, 360.0f),true).setIterations(-1, GoLoopType.RestartFromBeginning);

                    _prologueDieInitialRotateTween = Go.to(PrologueExampleDie.transform, TweenDeckInitialRotateDuration, tweenSpinConfig);
                    
                    if(onCompleteTransaction != null)
                    {
                        onCompleteTransaction.Complete();
                    }
                } );

            Go.to(PrologueExampleDie.transform, PrologueDieOnscreenTweenDuration, tweenConfig);

            return PrologueExampleDie;
        }

        public void HideAndDestroyPrologueExampleDie(SimpleTransaction onCompleteTransaction)
        {
            if(PrologueExampleDie != null)
            {
                if(onCompleteTransaction != null)
                {
                    onCompleteTransaction.Accept();
                }

                // Stops the bob and spin first, so they cannot fight the slide back offscreen.
                Go.killAllTweensWithTarget(PrologueExampleDie.transform);

                var tweenConfig = new GoTweenConfig().position(PrologueDieOffscreenLocation).setEaseType(PrologueDieOffscreenTweenEaseType);

                // The property is cleared only after the die is destroyed, so the tween can still
                // reach the die's transform while it runs.
                tweenConfig.onComplete((AbstractGoTween a) => {
                    PrologueExampleDie.Destroy();
                    PrologueExampleDie = null;
                    if(onCompleteTransaction != null)
                    {
                        onCompleteTransaction.Complete();
                    }
                } );

                Go.to(PrologueExampleDie.transform, PrologueDieOffscreenTweenDuration, tweenConfig);
            }
            else
            {
                if(onCompleteTransaction != null)
                {
                    // With no prologue die, the transaction is accepted and completed at once.
                    onCompleteTransaction.AcceptAndComplete();
                }
            }
        }

        public void SpinPrologueDieToFace(DiceSymbol symbol, float tweenDuration, GoEaseType tweenEaseType)
        {

            // The endless spin is stopped before the new rotation tween starts; the bob tween on
            // position keeps running.
            if(_prologueDieInitialRotateTween != null)
            {
                _prologueDieInitialRotateTween.destroy();
                _prologueDieInitialRotateTween =  null;
            }

            // Needs an existing prologue die. It tweens to the rotation that PhysicalDie.Rotation
            // returns for the symbol, using the caller's duration and easing.
            var tweenConfig = new GoTweenConfig().localRotation(PrologueExampleDie.Rotation(symbol)).setEaseType(tweenEaseType);

            Go.to(PrologueExampleDie.transform, tweenDuration, tweenConfig);
        }
    }
}
