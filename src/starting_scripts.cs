using UnityEngine;

/// <summary>
/// Turns on the environment object at scene start.
/// </summary>
public class starting_scripts : MonoBehaviour
{
	public GameObject envirnment;
	// Use this for initialization
	void Start ()
	{
		envirnment.SetActive (true);
	}
	
	void Update ()
	{
	
	}
}
