using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Layer indices looked up once by name in the static constructor.
    /// </summary>
    public static class Layer
    {
        public static readonly int Default;
        public static readonly int TransparentFX;
        public static readonly int IgnoreRaycast;
        public static readonly int Water;
        public static readonly int Tile;
        public static readonly int Cards;
        public static readonly int PalaceTile;
        public static readonly int GameUI;
        public static readonly int Heroes;
        public static readonly int WorldOnlyUI;
        public static readonly int Dice;
        public static readonly int NPCs;
        public static readonly int Birds;
        public static readonly int Dissolve;
        public static readonly int Foot;
        public static readonly int OverlayUI;
        public static readonly int DiceBox;
        public static readonly int TopDown;
        public static readonly int OverheadIcon;
        public static readonly int EncounterUI;
        public static readonly int HeroSelectLocalPlayer;
        public static readonly int HeroSelectOtherPlayer1;
        public static readonly int HeroSelectOtherPlayer2;
        public static readonly int HeroSelectOtherPlayer3;

        /// <summary>
        /// If a name is missing, FromName throws and the error is logged. That field and every
        /// field assigned after it stay 0, the index of Default.
        /// </summary>
        static Layer()
        {
            try
            {
                // Names must match the TagManager exactly, spaces included, as in "Ignore
                // Raycast".
                Default =           FromName("Default");
                TransparentFX =     FromName("TransparentFX");
                IgnoreRaycast =     FromName("Ignore Raycast");
                Water =             FromName("Water");
                Tile =              FromName("Tile");
                Cards =             FromName("Cards");
                PalaceTile =        FromName("PalaceTile");
                GameUI =            FromName("Game UI");
                Heroes =            FromName("Heroes");
                WorldOnlyUI =       FromName("World Only UI");
                Dice =              FromName("Dice");
                NPCs =              FromName("NPCs");
                Birds =             FromName("Birds");
                Dissolve =          FromName("Dissolve");
                Foot =              FromName("Foot");
                OverlayUI =         FromName("Overlay UI");
                DiceBox =           FromName("DiceBox");
                TopDown =           FromName("TopDown");
                OverheadIcon =      FromName("OverheadIcon");
                EncounterUI =       FromName("Encounter UI");
                HeroSelectLocalPlayer     = FromName("HeroSelectLocalPlayer");
                HeroSelectOtherPlayer1    = FromName("HeroSelectOtherPlayer1");
                HeroSelectOtherPlayer2    = FromName("HeroSelectOtherPlayer2");
                HeroSelectOtherPlayer3    = FromName("HeroSelectOtherPlayer3");
            }
            catch (System.ArgumentException e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Converts a layer by name to its integer constant.
        /// </summary>
        /// <param name="layerName">The name of the layer.</param>
        /// <returns>The integer layer constant.</returns>
        /// <exception cref="System.ArgumentException">If no layer exists with the given name.</exception>
        public static int FromName(string layerName)
        {
            int layer = LayerMask.NameToLayer(layerName);
            // NameToLayer returns -1 for an unknown name.
            if (layer == -1)
            {
                throw new System.ArgumentException(
                    string.Format("No layer named '{0}' in TagManager.", layerName),
                    "layerName");
            }
            return layer;
        }

        /// <summary>
        /// Converts a layer to the layer mask.
        /// The layer mask can be used by bitwise operators to combine layers, for example to be used in raycasting.
        /// </summary>
        /// <param name="layer">The layer integer constant. Get it with the static variables in this class or with LayerMask.NameToLayer </param>
        /// <returns></returns>
        public static int ToMask(int layer)
        {
            // Layer 8 gives 1 << 8 = 256.
            return 1 << layer;
        }
        /// <summary>
        /// Combines an array of layer constants (get those with the static variables in this class) and combines them carefully into a special 
        /// mask that allows the game engine to tell what layers should get masked
        /// </summary>
        /// <param name="layers">Array of layer constants</param>
        /// <returns></returns>
        public static int Mask(params int[] layers)
        {
            // An empty argument list gives 0, a mask that selects no layer.
            int mask = 0;
            foreach (int layer in layers)
            {
                // The & 0x1F keeps the shift in 0..31. For example, layers 3 and 5 give 8 | 32 =
                // 40.
                mask |= (1 << (layer & 0x1F));
            }
            return mask;
        }

        public static bool IsUILayer(int layer)
        {
            return layer == GameUI || layer == WorldOnlyUI || layer == EncounterUI || layer == OverlayUI;
        }
    }
}
