using UnityEngine;

public class WeedPacketAnimation : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Rises at 2 units per second and is destroyed above local y 650.
        if (this.gameObject.transform.localPosition.y > 650)
        {
          
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.up * Time.deltaTime*2f);
    }
}
