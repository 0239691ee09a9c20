using UnityEngine;

public class WeedMoneyRotateAnimation : MonoBehaviour {
    private int some;

    // Use this for initialization
    void Start () {
        InvokeRepeating("myobject", 1.0f, 1f);
    }
	void myobject()
    {
        some++;
    }
	// Update is called once per frame
	void Update () {
        // The angle comes from Time.time, so it turns clockwise at 10 degrees per second whatever
        // the frame rate.
        transform.eulerAngles = new Vector3(0, 0, -(10 * Time.time));
    }
}
