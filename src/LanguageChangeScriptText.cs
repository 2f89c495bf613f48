/*
 * Holds only a static copy of Application.persistentDataPath, taken once when static fields
 * initialize and not read again on each use.
 */
using System;
using UnityEngine;

public class LanguageChangeScriptText : MonoBehaviour
{
	public static String docpath15 = Application.persistentDataPath;
}
