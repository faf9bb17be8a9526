/*
 * Moves the object in a straight world-space line toward the transform given to MoveTo, stops once
 * within one frame's step of it and raises OnReached; idle until MoveTo. Waypoint indices are only
 * stored for callers.
 */
using UnityEngine;

public class TargetSurface : MonoBehaviour 
{
	Transform targetTrans;
	Transform  myTransform;
	int closeWayIndex;
	int nextWayIndex = 1;
	Vector3 moveDir;
	Vector3 tempVec;
	public delegate void ReachDelegate(TargetSurface surface);
	public ReachDelegate OnReached;

	float speed = 1;
	bool reached = true;
	bool canMove = true;

	void Awake()
	{
		speed = Mathf.Abs(GameShare.moveSpeed);
		myTransform = transform;
	}

	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
		if(!reached && canMove)
		{
			tempVec = myTransform.position + speed * moveDir * Time.deltaTime;

			myTransform.position = tempVec;

			// Arrival is when the remaining gap is at most one frame's step; the object is not
			// snapped onto the target.
			if(Vector3.Distance(tempVec,targetTrans.position)<=speed * Time.deltaTime)
			{
				reached = true;
				if(OnReached != null)
				{
					OnReached(this);
				}

			}

		}
	}

	public void MoveTo(Transform trans)
	{
		reached = false;

		targetTrans = trans;

		// Direction is fixed here from the target's current position, so later target movement is
		// not followed.
		moveDir = targetTrans.position - myTransform.position;
		
		moveDir.Normalize();

	}

	public void SetBeginPos(Vector3 pos)
	{
		myTransform.position = pos;
	}

	public void SetCloseWayPoint(int index)
	{
		closeWayIndex = index;
	}

	public int GetCloseWayPoint()
	{
		return closeWayIndex;
	}

	public void SetNextWayPoint(int index)
	{
		nextWayIndex = index;
	}

	public int GetNextWayPoint()
	{
		return nextWayIndex;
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
