/*
 * Declares a component with one public flag, submitted, and no methods that act on it.
 */
using UnityEngine;

public class LevelTimedRelaxedModeScript : MonoBehaviour
{
	public bool submitted;
}
