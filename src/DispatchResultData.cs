/// <summary>
/// The result of the dispatch that just ended.
/// </summary>
public class DispatchResultData
{
	public enum eResult
	{
		Success,
		Great,
		Failure,
		Worst,
	}

	public class Data
	{
		eResult		mResult;

		public Data( eResult iResult )
		{
			mResult = iResult;
		}

		public bool IsSuccess()	{ return mResult == eResult.Success; }
		public bool IsGreat()	{ return mResult == eResult.Great; }
		public bool IsFailure()	{ return mResult == eResult.Failure; }
		public bool IsWorst()	{ return mResult == eResult.Worst; }
	}

	static Data		sData;

	public static Data Get()
	{
		return	sData;
	}

	/// <summary>
	/// Set where the game receives the dispatch's result.
	/// </summary>
	public static void Set( eResult iResult )
	{
		sData = new Data( iResult );
	}
}
