using UnityEngine;

public class BoatScript : MonoBehaviour
{
    public int indeksBroda;
    public AudioHandler audioHandler;
    // Start is called before the first frame update
    void Start()
    {
        // Throws unless an object named AudioHandler with that component exists.
        audioHandler = GameObject.Find("AudioHandler").GetComponent<AudioHandler>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
