// Does the engine's part: builds the scene, plays a frame a typed line.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a ball with movement and four count texts, a camera that follows it, 84 coins at x 2 to
/// 168 and a Finish trigger, then plays one frame per input line. Each frame sets both axes, sends
/// FixedUpdate, fires OnTriggerEnter on the ball for active triggers within 1 unit, sends Update
/// and LateUpdate, and prints positions, the first coin's yaw and the texts.
/// </summary>
class Example
{
    static List<GameObject> scene = new();
    static List<Collider> triggers = new();

    static GameObject Make(string tag, float x, float z)
    {
        var o = new GameObject { tag = tag };
        o.transform.position = new(x, 0, z);
        scene.Add(o);
        return o;
    }

    /// <summary>
    /// Only active objects get the message, in creation order.
    /// </summary>
    static void Send(string message) => scene.ForEach(o => { if (o.activeSelf) o.SendMessage(message); });

    static void Main()
    {
        var ball = Make("Player", 0, 0);
        ball.AddComponent<Rigidbody>();
        var move = ball.AddComponent<BallMove>();
        move.speed = 10;
        Text[] texts = { move.CountText = new(), move.CountText2 = new(), move.CountText3 = new(), move.CountText4 = new() };
        var camera = Make("MainCamera", 0, -10);
        camera.AddComponent<CameraMove>().Ball = ball;
        for (int i = 1; i <= 84; i++)
        {
            var coin = Make("coin", 2 * i, 0);
            triggers.Add(coin.AddComponent<Collider>());
            coin.AddComponent<CoinAnimate>();
        }
        triggers.Add(Make("Finish", 0, -5).AddComponent<Collider>());

        Send("Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var axes = line.Split(' ');
            Input.axes["Horizontal"] = float.Parse(axes[0]);
            Input.axes["Vertical"] = float.Parse(axes[1]);
            Send("FixedUpdate");
            foreach (var other in triggers)
            {
                var d = other.transform.position - ball.transform.position;
                // Distance is squared in the x–z plane only: a ball at x 1 and a coin at x 2 give
                // exactly 1, which counts as a hit.
                if (other.gameObject.activeSelf && d.x * d.x + d.z * d.z <= 1) ball.SendMessage("OnTriggerEnter", other);
            }
            Send("Update");
            Send("LateUpdate");
            Vector3 b = ball.transform.position, c = camera.transform.position;
            // scene[2] is the first coin, because the ball and camera were made before it.
            Console.WriteLine($"ball {b.x:0.0} {b.z:0.0} camera {c.x:0.0} {c.z:0.0} coin {scene[2].transform.eulerAngles.y:0} | "
                + string.Join(" | ", Array.ConvertAll(texts, t => t.text)));
        }
    }
}
