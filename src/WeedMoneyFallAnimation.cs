using UnityEngine;

public class WeedMoneyFallAnimation : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Falls at one unit per second and is destroyed below local y -1200.
        if (this.gameObject.transform.localPosition.y < -1200)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.down * Time.deltaTime);
    }
}
