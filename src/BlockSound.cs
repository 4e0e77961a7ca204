/*
 * Publishes itself as the static blocks instance so blocks can play RoyalBlock.
 */
using UnityEngine;

public class BlockSound : MonoBehaviour {
 public static BlockSound blocks;

 public AudioClip RoyalBlock;

 void Start() {
  blocks = this;
 }

public void PlayBlockSound() {
 audio.PlayOneShot (RoyalBlock);
}

}
