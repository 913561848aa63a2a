using UnityEngine;

/// <summary>
/// Spins its own transform at a fixed rate that does not depend on frame rate.
/// </summary>
public class Rotator : MonoBehaviour {
	private Transform myTransform;
	public Vector3 eulersPerSecond = new Vector3(0,0,1);
	// Use this for initialization
	public void Start () {
		this.myTransform = this.transform;
	}
	
	// Update is called once per frame
	void Update () {
		// Scaling by deltaTime makes eulersPerSecond degrees per second, e.g. (0,0,90) turns a
		// quarter turn each second.
		this.myTransform.Rotate(this.eulersPerSecond*Time.deltaTime);
	}
}
