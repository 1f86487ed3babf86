/*
 * Stores the player's state, recolours blocks and maps a block kind to a sound through the
 * AudioManager found in Start. EffectPlayer needs Start to have run first, or the field is null.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public CubeStates playerState;

    [SerializeField] private AudioManager audioManager;

    void Start()
    {
        audioManager = FindFirstObjectByType<AudioManager>();
    }

    public void ChangeColour(GameObject block, Color colour)
    {
        // The block needs a Renderer, or GetComponent gives null and this throws.
        block.GetComponent<Renderer>().material.color = colour;
    }

    public void SetPlayerState(CubeStates state)
    {
        playerState = state;
    }

    public void EffectPlayer(CubeStates state)
    {
        switch (state)
        {
            case CubeStates.None:
                break;
            case CubeStates.Hazard:
                audioManager.PlaySFX(audioManager.Death);
                break;
            case CubeStates.Goal:
                audioManager.PlaySFX(audioManager.Goal);
                break;
            // Solid, Visible and Valid all share the Effector clip.
            default:
                audioManager.PlaySFX(audioManager.Effector);
                break;
        }
    }
}
