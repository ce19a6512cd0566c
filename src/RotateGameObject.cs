/*
 * An empty behaviour that carries only the inherited enabled flag.
 */
using UnityEngine;

public class RotateGameObject : MonoBehaviour {
}
