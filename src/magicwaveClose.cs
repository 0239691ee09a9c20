using UnityEngine;

public class magicwaveClose : MonoBehaviour
{

    public magicwaveClose()
    {

    }

    // Use this for initialization
    void Start()
    {
        // Only the first call matters: it destroys this object one second after Start.
        InvokeRepeating("myobject", 1.0f, 1f);
    }
    void myobject()
    {
        Destroy(this.gameObject);
    }

    // Update is called once per frame
    void Update()
    {

    }

}
