/*
 * Slides the ship left at one unit per second until its local x reaches 0, then removes only this
 * component and shows gm.alienShipBubble.
 */
using UnityEngine;

public class alienshipArrival : MonoBehaviour {


	// Use this for initialization
    private GameManager gm;
    void Start ()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
	
	// Update is called once per frame
	void Update () {
        if (this.gameObject.transform.localPosition.x > 0)
        {
            transform.Translate(Vector3.left * Time.deltaTime);
        }
        else
        {
            Destroy(this.gameObject.GetComponent<alienshipArrival>());
            gm.alienShipBubble.SetActive(true);
        }
    }

}
