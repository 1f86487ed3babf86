/*
 * Tints its object by the state it grants when the scene starts, then hands that state to the
 * GameManager whenever any collider enters its trigger.
 */
using UnityEngine;

public class ChangeState : MonoBehaviour
{
    [SerializeField] private GameManager gameManager;

    public CubeStates changeStateTo;

    void Start()
    {
        // The Inspector reference is replaced by the first GameManager found in the scene, which
        // must exist for the calls below.
        gameManager = FindFirstObjectByType<GameManager>();
        switch (changeStateTo)
        {
            // None leaves the object's colour as it is.
            case CubeStates.None:
                break;
            case CubeStates.Goal:
                {
                    gameManager.ChangeColour(gameObject, Color.green);
                    break;
                }
            case CubeStates.Hazard:
                {
                    gameManager.ChangeColour(gameObject, Color.red);
                    break;
                }
            case CubeStates.Solid:
                {
                    gameManager.ChangeColour(gameObject, Color.black);
                    break;
                }
            case CubeStates.Visible:
                {
                    gameManager.ChangeColour(gameObject, Color.limeGreen);
                    break;
                }
            case CubeStates.Valid:
                {
                    gameManager.ChangeColour(gameObject, Color.blue);
                    break;
                }
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        // Fires for any collider entering, not just the player, and passes the state on unchecked.
        gameManager.SetPlayerState(changeStateTo);
    }
}
