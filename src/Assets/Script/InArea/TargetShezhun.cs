/*
 * Moves the object back and forth on local x between -4.1 and 4.1, reversing at each limit, at an
 * inspector-set speed; the Msg_EnableTargetMove message pauses or resumes it.
 */
using UnityEngine;

public class TargetShezhun : MonoBehaviour 
{
	Transform myTransform;
	Vector3 tempVec;

	public float speed = 1;
   
	bool canMove = true;
	Vector3 moveDir = Vector3.right;
	float flag = 1;

	void Awake()
	{

		myTransform = transform;
		UnsafeMsgCenter.Instance.Register("Msg_EnableTargetMove", OnEnableTargetMove);
		

	}

	void OnDestroy () 
	{
		// Unregisters the handler registered in Awake so the message center no longer calls into a
		// destroyed object.
		UnsafeMsgCenter.Instance.Remove("Msg_EnableTargetMove", OnEnableTargetMove);
		
	}
	
	// Update is called once per frame
	void Update () 
	{
        if (canMove)
        {
            tempVec = myTransform.localPosition + flag * speed * moveDir * Time.deltaTime;


            if (tempVec.x >= 4.1f)
            {
                myTransform.localPosition = new Vector3(4.1f, tempVec.y, tempVec.z);
                flag = flag * -1;

            }
            else if (tempVec.x <= -4.1f)
            {

                myTransform.localPosition = new Vector3(-4.1f, tempVec.y, tempVec.z);
                flag = flag * -1;

            }
            else
            {
                myTransform.localPosition = tempVec;

            }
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
	
	
	
public void OnEnableTargetMove(object data)
{
	// The payload must be a boxed bool: true resumes, false pauses; any other type makes the cast
	// throw.
	if((bool)data)
	{
		ResumeMove();
	}
	else
	{
		PauseMove();
	}
	
}	
}
