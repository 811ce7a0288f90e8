// Stand-in for the Chromatica colour grading component: only switched on and off by the game.
using UnityEngine;

public class ChromaticaStudio : MonoBehaviour
{
}
