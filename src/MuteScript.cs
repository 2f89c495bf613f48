/*
 * An empty component class with no fields and no Unity message methods.
 */
using UnityEngine;

public class MuteScript : MonoBehaviour
{
}
