/*
 * Applies its configured state to the player through the GameManager when something enters its
 * trigger, then raises a UnityEvent so extra responses can be wired up in the Inspector.
 */
using UnityEngine;
using UnityEngine.Events;

public class Effector : MonoBehaviour
{
    [SerializeField]
    public CubeStates effectorState;

    [SerializeField] private GameManager gameManager;

    [Header("Interactive Block Settings")]
    [Tooltip("Custom function to call when player interacts with this block")]
    public UnityEvent onInteract;

    void Start()
    {
        // Looked up at start, replacing any Inspector assignment.
        gameManager = FindFirstObjectByType<GameManager>();
        switch (effectorState)
        {
            case CubeStates.None:
                break;
            case CubeStates.Solid:
                break;
            case CubeStates.Visible:
                break;
            case CubeStates.Valid:
                break;
            case CubeStates.Hazard:
                break;
            case CubeStates.Goal:
                break;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        gameManager.EffectPlayer(effectorState);
        // Listeners run only after EffectPlayer has returned.
        onInteract.Invoke();
    }
}
