using UnityEngine;

public class SlowRotator : MonoBehaviour
{
    public float rotationSpeed = 10f;
    public Vector3 rotationAxis = Vector3.up; // Default rotation axis is Vector3.up (Y-axis)

    private void Update()
    {
        // Degrees per second about the axis, scaled by the axis vector's length.
        transform.Rotate(rotationAxis * rotationSpeed * Time.deltaTime);
    }
}
