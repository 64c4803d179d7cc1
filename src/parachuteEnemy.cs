/*
 * Lets a parachuting enemy fall under physics until it touches an object tagged landingPad; that
 * pad and the parachute are then hidden.
 */
using UnityEngine;

public class parachuteEnemy : MonoBehaviour
{

	public GameObject parachute;
	private Rigidbody rb;
	private bool isLanded;
	// Use this for initialization
	void Start ()
	{
		isLanded = false;
		rb = GetComponent<Rigidbody> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (!isLanded)
		{
			// These are set every frame until the enemy lands; after that they are left unchanged.
			rb.isKinematic = false;
			rb.useGravity = true;
		}
	}

	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.tag == "landingPad")
		{
			col.gameObject.SetActive (false);
			isLanded = true;
			parachute.SetActive (false);
		}
	}
}
