/*
 * Carries three set-membership flags for a scene item. JavniInvokeNoznihItema scans every object
 * tagged Selected and sends NeznisavajItem to each one whose ItemScript has the 3-item or 10-item
 * flag set.
 */
using UnityEngine;

public class ItemScript : MonoBehaviour
{
    public bool dodatakSkupu3Itema;
    public bool dodatakSkupu10Itema;
    public bool dodatakSkupu1ItemaIzSkrivenihLokacija;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void JavniInvokeNoznihItema()
    {
        GameObject[] mySelectedItems = GameObject.FindGameObjectsWithTag("Selected");
        foreach (GameObject mySelectedItem in mySelectedItems)
        {
            ItemScript itemScriptOBJ = mySelectedItem.GetComponent<ItemScript>();
            // The hidden-location flag alone sends nothing.
            if (itemScriptOBJ.dodatakSkupu3Itema == true || itemScriptOBJ.dodatakSkupu10Itema == true)
            {                
                mySelectedItem.SendMessage("NeznisavajItem");
            }
        }
    }
}
