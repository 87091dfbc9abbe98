/*
 * When this object collides with a Gate-tagged collider, the scene's GameManager ends the game.
 */
using UnityEngine;

public class CheckPoint : MonoBehaviour
{
    void OnCollisionEnter2D(Collision2D collisionInfo)
    {
        if (collisionInfo.collider.tag == "Gate")
        {
            FindObjectOfType<GameManager>().EndGame();
        }
        
    }
}
