// Stand-in for the EasyJoystick asset's on-screen stick. The stick is a device: the host sets
// where a finger holds it (UnityStandIn.Host.Stick), and Horizontal and Vertical read it back.
using UnityEngine;

namespace EasyJoystick
{
    public class Joystick : MonoBehaviour
    {
        internal Vector2 position;

        public float Horizontal() => Mathf.Clamp(position.x, -1f, 1f);

        public float Vertical() => Mathf.Clamp(position.y, -1f, 1f);
    }
}
