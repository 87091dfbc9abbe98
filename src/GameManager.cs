/*
 * EndGame reloads the scene named SampleScene, restarting play from its starting state.
 */
using UnityEngine;

using UnityEngine.SceneManagement;


public class GameManager : MonoBehaviour
{
    public void EndGame()
    {
        SceneManager.LoadScene("SampleScene");
    }
}
