// Stand-in for Unity Standard Assets' ThirdPersonCharacter
// (UnityStandardAssets.Characters.ThirdPerson): Move walks the transform along the move vector and
// turns it to face that way. No animator and no physics; the last call's crouch and jump are kept for the host.
using UnityEngine;

namespace UnityStandardAssets.Characters.ThirdPerson
{
    public class ThirdPersonCharacter : MonoBehaviour
    {
        /// <summary>Metres a second at a move vector of length 1.</summary>
        public float moveSpeed = 2f;

        // The last Move call's arguments (read by a host; set only by Move).
        public bool lastCrouch;
        public bool lastJump;

        public void Move(Vector3 move, bool crouch, bool jump)
        {
            lastCrouch = crouch; lastJump = jump;
            // A move longer than 1 (diagonal input) walks no faster than a straight one.
            if (move.magnitude > 1f) move = move.normalized;
            transform.position += move * moveSpeed * Time.deltaTime;
            move.y = 0;
            if (move.sqrMagnitude > 0) transform.rotation = Quaternion.LookRotation(move);
        }
    }
}
