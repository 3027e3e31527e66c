// Stand-in for Unity Ads (UnityEngine.Advertisements) and UnityEngine.Rendering: one empty type
// each, so the scripts' `using` lines compile. Nothing is shown or rendered.
namespace UnityEngine.Advertisements
{
    public static class Advertisement { }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off }
}
