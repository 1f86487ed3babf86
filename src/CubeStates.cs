/// <summary>
/// Block kinds; EffectPlayer plays nothing for None and separate clips for Hazard and Goal.
/// </summary>
public enum CubeStates
{
    None,
    Solid,
    Visible,
    Valid,
    Hazard,
    Goal
}
