// Plays the scene as the Unity editor would: Space jumps, Ctrl+C stops.
using UnityEngine;

var piece = new GameObject { new GroundController() };
var player = new GameObject { new Rigidbody2D(), new PlayerController() };
GameObject.scene.AddRange([player, new GameObject {
    new GeneratorController { GroundPrefab = piece },
    new CactusGenerator { enemyPrefabs = [piece] } }]);
player.SendMessage("Start");
while (true)
{
    // Loops over a copy because a script calling Instantiate or Destroy changes the scene list,
    // and changing a list during its own foreach throws.
    foreach (var o in GameObject.scene.ToArray()) { o.SendMessage("Update"); o.SendMessage("FixedUpdate"); }
    // Subtracts 2 for the player and the generator object, the only objects in the scene at start.
    System.Console.Write($"\rplayer at y {player.position.y:0.0}, {GameObject.scene.Count - 2} pieces ");
    System.Threading.Thread.Sleep(1000 / Application.targetFrameRate);
}
