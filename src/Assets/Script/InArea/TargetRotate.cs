using UnityEngine;

public class TargetRotate : MonoBehaviour 
{
	Transform myTransform;
	float speed = 60;
	
	bool canMove = true;
	void Awake()
	{
		myTransform = transform;
		speed = GameShare.moveSpeed;
	}
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (canMove) 
		{
			// Speed comes from GameShare.moveSpeed in degrees per second; a negative value spins
			// the other way.
			myTransform.Rotate (Vector3.up, speed * Time.deltaTime,Space.Self);
		}
	}
	
	
	public void PauseMove()
	{
		canMove = false;
	}
	
	public void ResumeMove()
	{
		canMove = true;
	}
}
