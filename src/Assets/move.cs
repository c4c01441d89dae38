using UnityEngine;

public class move : MonoBehaviour
{
    public float moveSpeed = 5f;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.position += Vector3.left * moveSpeed * Time.deltaTime;

        // Destroyed once past x = -30, so moved objects do not pile up off screen.
        if(transform.position.x < -30)
        {
            Destroy(gameObject);
        }
    }
}
