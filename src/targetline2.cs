/*
 * Keeps a line drawn from this object to Node2 while Canvas2 is active; once Canvas2 is found
 * inactive, the line renderer is disabled.
 */
using UnityEngine;

public class targetline2 : MonoBehaviour {
	public LineRenderer LineBegin;
	public	GameObject cube;
	/// <summary>
	/// Makes the disable run only once; this script never turns the line back on.
	/// </summary>
	private bool OnOff = true;
	public	GameObject CanvasFind;
	




	// Use this for initialization
	void Start () {
		CanvasFind = GameObject.Find ("Canvas2");
		cube= GameObject.Find("Node2");
		LineBegin = gameObject.GetComponent<LineRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		if (CanvasFind.activeInHierarchy == true) {
						LineBegin.SetPosition (0, gameObject.transform.position);
						LineBegin.SetPosition (1, cube.transform.position);
				} 
			if (CanvasFind.activeInHierarchy == false && OnOff == true)
			{
				LineBegin.enabled = false;
				OnOff = false;
			}
	}







}
