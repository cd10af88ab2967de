// Plays the Unity editor's part: the scene and its frames.
using UnityEngine;

var gameManager = new GameManager { BallPrefab = new Ball { components = { new Rigidbody { isKinematic = true } } } };
gameManager.Start();
while (Time.time < 10)
{
    // Holds Fire1 for the first 7 seconds, then releases it.
    Input.heldButton = Time.time < 7 ? "Fire1" : null;
    gameManager.Update();
    MonoBehaviour.Frame(0.02f);
}
