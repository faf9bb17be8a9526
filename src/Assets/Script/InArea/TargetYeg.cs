/*
 * Swings the object back and forth by rotation, either about local y within plus or minus limite
 * degrees (LR) or about local x between 90-limite and 90+limite (FB), reversing and clamping at
 * each bound; PauseMove and ResumeMove gate it.
 */
using UnityEngine;

public class TargetYeg : MonoBehaviour 
{
	public enum YegType
	{
		LR,
		FB
	}
	
	Transform myTransform;
	public YegType CurrentYegType;
	float speed = 60;
	
	bool canMove = true;
	
	float limite = 60;
	/// <summary>
	/// Rotation sign, 1 or -1.
	/// </summary>
	float flag = 1;
	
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
			if(CurrentYegType == YegType.FB)
			{
				FBYeg();
			}
			else
			{
				LRYeg();
			}

		}
	}
	
	
	void LRYeg()
	{
		myTransform.Rotate (Vector3.up, flag * speed * Time.deltaTime,Space.Self);
		
		// Euler readings run 0 to 360, so values below 180 are the positive side and above 180 the
		// negative side. E.g. y 58 plus a 3 degree step gives 61, clamped to 60 with flag now -1.
		if(myTransform.localEulerAngles.y > limite && myTransform.localEulerAngles.y< 180)
		{
			flag = flag * -1;
			myTransform.localEulerAngles = new Vector3(myTransform.localEulerAngles.x, limite, myTransform.localEulerAngles.z);
		}
		if(myTransform.localEulerAngles.y > 180 && myTransform.localEulerAngles.y< (360-limite))
		{
			flag = flag * -1;
			myTransform.localEulerAngles = new Vector3(myTransform.localEulerAngles.x,  (360-limite), myTransform.localEulerAngles.z);
		}
				
	}
	void FBYeg()
	{
		myTransform.Rotate (Vector3.right, flag * speed * Time.deltaTime,Space.Self);
		
		if(myTransform.localEulerAngles.x > (90+limite))
		{
			flag = flag * -1;
			myTransform.localEulerAngles = new Vector3( (90+limite), myTransform.localEulerAngles.y, myTransform.localEulerAngles.z);
		}
		if(myTransform.localEulerAngles.x < (90-limite))
		{
			flag = flag * -1;
			myTransform.localEulerAngles = new Vector3( (90-limite) , myTransform.localEulerAngles.y, myTransform.localEulerAngles.z);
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
