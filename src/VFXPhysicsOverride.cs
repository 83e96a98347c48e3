/*
 * Collects all child particle systems on Awake and adds a disabled box collider whose isTrigger
 * flag serves as a switch; each physics step, particle collision is turned off while that flag is
 * set and on while it is clear.
 */
using UnityEngine;

namespace Evvavo.education_vfx.Shared.VFXPhysicsOverride
{
    public partial class VFXPhysicsOverride : MonoBehaviour
    {
        private ParticleSystem[] _particleSystems;
        private BoxCollider _virtualCollider;
        private bool _currentState;

        private void Awake()
        {
            _particleSystems = GetComponentsInChildren<ParticleSystem>();
            _virtualCollider = gameObject.AddComponent<BoxCollider>();
            _virtualCollider.enabled = false;
        }

        private void ChangeParticleCollision(bool state)
        {
            foreach (var child in _particleSystems)
            {
                var collision = child.collision;
                collision.enabled = state;
            }
        }

        private void FixedUpdate()
        {
            if (_currentState == _virtualCollider.isTrigger) return;

            // The assignment stores the new flag before negating it, so true disables collision
            // once, and later steps return early until the flag changes.
            ChangeParticleCollision(!(_currentState = _virtualCollider.isTrigger));
        }
    }
}
