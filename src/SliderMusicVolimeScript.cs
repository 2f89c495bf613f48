/*
 * Declares a component with an empty body, so it has no state and no Awake, Start or Update.
 */
using UnityEngine;

public class SliderMusicVolimeScript : MonoBehaviour
{
}
