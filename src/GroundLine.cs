using UnityEngine;

public class GroundLine : MonoBehaviour
{
    public Collider2D platformCollider;
    public PlayerController playerController;

    // Start is called before the first frame update
    void Start()
    {
        // Throws at start unless an active object named Player exists.
        playerController = GameObject.Find("Player").GetComponent<PlayerController>();
        platformCollider = gameObject.GetComponent<Collider2D>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
