using UnityEngine;

public class Movement : MonoBehaviour
{
    /// <summary>
    /// Pushes left; each of W, A, S, D costs one per key press, and reaching zero restarts the
    /// level.
    /// </summary>
    public int cnt = 50;
    public float force = 20f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Keys are checked independently, so pressing two in the same frame applies both pushes
        // and costs two.
        if (Input.GetKeyDown("d"))
        {
            // GetKeyDown fires for a single frame, so each press applies one frame of force rather
            // than a held push.
            GetComponent<Rigidbody2D>().AddForce(new Vector2(force, 0), ForceMode2D.Force);
            cnt--;
        }
        if (Input.GetKeyDown("a"))
        {
            GetComponent<Rigidbody2D>().AddForce(new Vector2(-force, 0), ForceMode2D.Force);
            cnt--;
        }
        if (Input.GetKeyDown("w"))
        {
            GetComponent<Rigidbody2D>().AddForce(new Vector2(0, force), ForceMode2D.Force);
            cnt--;
        }
        if (Input.GetKeyDown("s"))
        {
            GetComponent<Rigidbody2D>().AddForce(new Vector2(0, -force), ForceMode2D.Force);
            cnt--;
        }

        // Checked every frame, so the restart happens in the same frame the last push is spent.
        if (cnt <= 0) // ending game when no moves are left
        {
            FindObjectOfType<GameManager>().EndGame();
        }
    }
    
    
}
