// Stand-in for the 2DxFX shiny-reflection sprite effect: it draws nothing; only `enabled` counts.
using UnityEngine;

public class _2dxFX_Shiny_Reflect : MonoBehaviour { }
