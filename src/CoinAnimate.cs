using UnityEngine;

public class CoinAnimate : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // Turns at 150, 300 and 450 degrees per second about x, y and z.
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime * 10);
    }
}
