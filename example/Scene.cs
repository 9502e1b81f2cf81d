/*
 * Sets up a bear and a Player-layer collider, then updates the bear with the collider at each
 * argument's x.
 */
using UnityEngine;

LayerMask.names[8] = "Player";
var bear = new BearBehaviour();
// Sharing the bear's transform lets the stub's GetComponent find this Animator.
new Animator { transform = bear.transform };
bear.nearLineEnd = new() { position = new(2, 0) };
bear.farLineEnd = new() { position = new(6, 0) };
bear.eyes = new() { name = "Eyes" };
var player = new Collider2D { layer = 8 };
bear.SendMessage("Start");
foreach (var x in args)
{
    player.transform.position = new(float.Parse(x), 0);
    bear.SendMessage("Update");
}
