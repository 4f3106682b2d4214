using UnityEngine;

public class SortingLayer : MonoBehaviour {
    public bool IsSortLayer;
    public bool IsDestroy;
    public int layer;
    public float timeLife;

    void Awake()
    {
        if(IsSortLayer)
        {
            renderer.sortingOrder = layer;
        }
        if(IsDestroy)
        {
            // Kill runs timeLife seconds after Awake and removes the whole GameObject, not only
            // this component.
            Invoke("Kill",timeLife);
        }
    }

    void Kill()
    {
        Destroy(this.gameObject);
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
