/*
 * An empty MonoBehaviour that adds nothing to an object but its type.
 */
using UnityEngine;

public class PoljeZaUnos : MonoBehaviour
{
}
