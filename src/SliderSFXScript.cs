/*
 * An empty component class, so objects carrying it gain no data or behaviour.
 */
using UnityEngine;

public class SliderSFXScript : MonoBehaviour
{
}
