/*
 * Moves a small particle right at half a unit per second, and each frame swaps in a random sprite
 * from the chosen weed folder. The particle is destroyed past local x 15.
 */
using UnityEngine;

public class WeedsmallAnimation3 : MonoBehaviour {

    public GameObject[] sprites;
    private int temp;

    // Use this for initialization
    void Start () {
        // The last matching p wins, so temp is the highest p whose "weedpart" p+1 flag is 1, or 0
        // when none is set.
        for (int p = 0; p < 19; p++)
        {
            if (PlayerPrefs.GetInt("weedpart" + (p + 1)) == 1)
            {
                for (int i = 0; i < 8; i++)
                {
                    sprites[i] = Resources.Load("Particles/w" + p + "/0" + (i + 1)) as GameObject;
                    temp = p;
                }
            }
        }
    }
	
	// Update is called once per frame
	void Update () {
        // Frame names run 01 to 08, since Random.Range with ints excludes the upper bound 8.
        int randomint1 = Random.Range(0, 8);
        this.GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Particles/w" + temp + "/0" + (randomint1 + 1));
        if (this.gameObject.transform.localPosition.x > 15)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.right * Time.deltaTime * 0.5f);
    }
}
