using UnityEngine;

public class WeedboxAnimation : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Moves right at 0.3 units per second and is destroyed past local x 500.
        if (this.gameObject.transform.localPosition.x > 500)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.right * Time.deltaTime * 0.3f);
    }
}
