using UnityEngine;

public class GameManager : MonoBehaviour
{
	//separator hiljada u ispisu poena
	public static string stringZaLokalizacijuHiljada = "k";
}
