// Does the engine's part: sets up the effect's object and runs physics steps on it.
using Evvavo.education_vfx.Shared.VFXPhysicsOverride;
using UnityEngine;

var effect = new GameObject();
var particles = effect.AddComponent<ParticleSystem>();
var script = effect.AddComponent<VFXPhysicsOverride>();
var collider = script.GetComponentsInChildren<BoxCollider>()[0];
foreach (var isTrigger in new[] { false, true, false, true })
{
    collider.isTrigger = isTrigger;
    script.SendMessage("FixedUpdate");
    Console.WriteLine($"{isTrigger}: {particles.collision.enabled}");
}
