using UnityEngine;

public class WHEEL_ROTATE : MonoBehaviour
{

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Fixed 25 degrees per frame, so the spin speed follows frame rate.
        transform.Rotate(0, 0, 25);
    }
}
