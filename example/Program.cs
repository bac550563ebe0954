// Does the Unity engine's part: builds the scene from the scripts, then plays frames at FPS (60) a second.
using System.Reflection;
using UnityEngine;

var platform = new GameObject { layer = 8 };
platform.AddComponent<PolygonCollider2D>().size = new(1e6f, 1);
var player = new GameObject();
player.transform.position = new(0, 1);
var body = player.AddComponent<Rigidbody2D>();
player.AddComponent<PolygonCollider2D>();
// The field is non-public, so reflection sets it. 1 << 8 selects layer 8, which is the platform's
// layer, so the mask matches only the platform.
typeof(Player).GetField("platformsLayerMask", BindingFlags.Instance | BindingFlags.NonPublic)
    .SetValue(player.AddComponent<Player>(), new LayerMask(1 << 8));
var cam = new GameObject();
var camera = cam.AddComponent<Camera>();
cam.AddComponent<CameraMove>().target = player.transform;
cam.AddComponent<cameraZoom>();
var message = new GameObject();
cam.AddComponent<HideMessage>().message = message;
GameObject.scene.ForEach(o => o.SendMessage("Start"));
var frame = 0;
var fps = float.Parse(Environment.GetEnvironmentVariable("FPS") ?? "60");
Time.deltaTime = 1 / fps;
// Each argument has the form seconds:key, such as 1.5:Space. Frames run until Time.time reaches
// 1.5 (frame 90 at 60 FPS), and the key is down only on that last frame.
foreach (var arg in args)
{
    var end = float.Parse(arg.Split(':')[0]);
    var key = Enum.Parse<KeyCode>(arg.Split(':')[1]);
    while (Time.time < end)
    {
        Time.time = ++frame / fps;
        var v = body.velocity;
        var p = player.transform.position + v * Time.deltaTime;
        // Above y = 1, vertical speed drops by 2.5 each frame. Otherwise it is zeroed and the
        // player is held at y = 1, standing on the platform.
        body.velocity = p.y > 1 ? new(v.x, v.y - 2.5f) : new(v.x, 0);
        player.transform.position = p.y > 1 ? p : new(p.x, 1);
        Input.key = Time.time >= end ? key : KeyCode.None;
        GameObject.scene.ForEach(o => o.SendMessage("Update"));
    }
    var (q, c, u) = (player.transform.position, cam.transform.position, body.velocity);
    Console.WriteLine($"{Time.time:F2}s {key}: player {q.x:F1},{q.y:F1} velocity {u.x:F1},{u.y:F1} camera {c.x:F1},{c.y:F1} size {camera.orthographicSize:F1} message {(message.activeSelf ? "shown" : "hidden")}");
}
