/*
 * Rolls a physics ball by input-axis forces, counts collected coins in UI text, sends the ball
 * back to its start point on touching a Finish-tagged trigger, and shows end texts at 84 coins.
 */
using UnityEngine;
using UnityEngine.UI;

public class BallMove : MonoBehaviour
{
    public float speed = 0;
    int cnt;

    public UnityEngine.UI.Text CountText;
    public UnityEngine.UI.Text CountText2;
    public UnityEngine.UI.Text CountText3;
    public UnityEngine.UI.Text CountText4;

    private Rigidbody rb;
    private int count;

    private Vector3 startPosition;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
        count = 0;
        CountText.text = "Coins : " + count.ToString();
        startPosition = transform.position;
    }

    void FixedUpdate()
    {
        float moveHorizontal = Input.GetAxis("Horizontal");
        float moveVertical = Input.GetAxis("Vertical");

        // Y is zero, so input pushes only along the ground; full right input with speed 10 gives
        // force (10, 0, 0).
        Vector3 movement = new Vector3(moveHorizontal, 0.0f, moveVertical);

        rb.AddForce(movement * speed);
    }

    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.CompareTag("Finish"))
        {
            CountText2.text = "Loose Controll !!! :-(";
            transform.position = startPosition;
            // Zeroing velocity too stops the ball at the start instead of keeping its momentum.
            rb.velocity = new Vector3();
        }

        if (other.gameObject.CompareTag("coin"))
        {
            // Hiding the coin keeps it from counting twice.
            other.gameObject.SetActive(false);
            count = count + 1;
            CountText.text = "Coins : " + count.ToString();

            if (count >= 84)
            {
                CountText.text = "Game Complete !!!";
                CountText2.text = "Thanks for Play...";
                CountText3.text = "I'm Sam Developer";
                CountText4.text = "http://author.example/";
            }
        }
    }
}
