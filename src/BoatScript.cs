using UnityEngine;

public class BoatScript : MonoBehaviour
{
    public int indeksBroda;
    public AudioHandler audioHandler;
    // Start is called before the first frame update
    void Start()
    {
        // Throws unless an active object named AudioHandler exists.
        audioHandler = GameObject.Find("AudioHandler").GetComponent<AudioHandler>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
