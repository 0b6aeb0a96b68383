using UnityEngine;

/// <summary>
/// Moves an object's anchored position (Move2D) or its local scale (Scale) to a target over time,
/// after a delay. ONCE ends on the target, calls the callback and turns itself off; PING_PONG_LOOP
/// goes to the target and back without end.
/// </summary>
public class MyTween : MonoBehaviour
{
	public enum Loop
	{
		ONCE,
		PING_PONG_LOOP,
	}

	float			mTime;
	float			mDelay;
	Loop			mLoop;
	float			mElapsed;
	bool			mIsStarted;
	bool			mIsMove;
	Vector2			mFromPosition;
	Vector2			mToPosition;
	Vector3			mFromScale;
	Vector3			mToScale;
	System.Action	mCallback;

	public static MyTween Add( GameObject iObject, float iTime, float iDelay, Loop iLoop )
	{
		MyTween	lTween = iObject.AddComponent<MyTween>();
		lTween.mTime = iTime;
		lTween.mDelay = iDelay;
		lTween.mLoop = iLoop;
		return	lTween;
	}

	public MyTween Move2D( Vector2 iTarget, System.Action iCallback )
	{
		mIsMove = true;
		mToPosition = iTarget;
		mCallback = iCallback;
		return	this;
	}

	public MyTween Scale( Vector3 iTarget, System.Action iCallback = null )
	{
		mIsMove = false;
		mToScale = iTarget;
		mCallback = iCallback;
		return	this;
	}

	void Update()
	{
		mElapsed += Time.deltaTime;
		if( mElapsed < mDelay )
		{
			return;
		}

		RectTransform	lRect = transform as RectTransform;
		// The tween starts from where the object stands when its delay is over.
		if( !mIsStarted )
		{
			mIsStarted = true;
			if( mIsMove )
			{
				mFromPosition = lRect.anchoredPosition;
			}
			else
			{
				mFromScale = transform.localScale;
			}
		}

		float	lRate = ( mTime > 0f ) ? ( mElapsed - mDelay ) / mTime : 1f;
		if( mLoop == Loop.PING_PONG_LOOP )
		{
			// 0 to 1 on the way out, 1 to 2 on the way back.
			lRate = lRate % 2f;
			if( lRate > 1f )
			{
				lRate = 2f - lRate;
			}
		}

		if( mIsMove )
		{
			lRect.anchoredPosition = Vector2.Lerp( mFromPosition, mToPosition, lRate );
		}
		else
		{
			transform.localScale = Vector3.Lerp( mFromScale, mToScale, lRate );
		}

		if( mLoop == Loop.ONCE && lRate >= 1f )
		{
			enabled = false;
			if( mCallback != null )
			{
				mCallback();
			}
		}
	}
}
