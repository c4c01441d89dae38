/*
 * Instantiates the assigned prefab at this object's x, with a random height within heightOffset of
 * its own y, once at start and then every rate seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class spawn : MonoBehaviour
{
    public GameObject poline;
    public float rate = 3;
    public float heightOffset = 10;
    private float timer;

    void spawnPipe()
    {
        float minPos = transform.position.y - heightOffset;
        float maxPos = transform.position.y + heightOffset;
        Instantiate(poline, new Vector3(transform.position.x, Random.Range(minPos, maxPos), 0), transform.rotation);
    }

    void Start()
    {
        spawnPipe();
    }

    void Update()
    {
        if(timer < rate)
        {
            timer = timer + Time.deltaTime;
        }
        else
        {
            spawnPipe();
            // Resetting to 0 drops any overshoot past rate, so gaps run slightly longer than rate.
            timer = 0;
        }
    }
}
