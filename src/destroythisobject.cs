/*
 * Shows a floating per-click amount that rises at 1.25 units per second and is destroyed one
 * second after Start by the first repeating call.
 */
using UnityEngine;

public class destroythisobject : MonoBehaviour {

    public UILabel perclick;
    private GameManager gm;
	void Start () {
        InvokeRepeating("myobject1", 1.0f, 1f);
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        // When both worlds are active the Mars text wins, since it is written last.
        if(gm.earthObject.activeSelf)
            perclick.text = "$ " + gm.Calculations(PlayerPrefs.GetString("tatalreput"));
        if (gm.marsObject.activeSelf)
            perclick.text = "M " + gm.Calculations(PlayerPrefs.GetString("marstatalreput"));
    }
    void myobject1()
    {
        Destroy(this.gameObject);
    }
    void Update () {

        transform.Translate(Vector3.up * Time.deltaTime*1.25f);

    }
}
