/*
 * Masked int like HackProofInt, but every Set clamps the value to [mMin, mMax]. Add saturates at
 * those bounds and returns the change actually applied.
 */
using UnityEngine;

public class HackProofMinMaxInt : HackProof {
  private int mMask;
  private int mMin;
  private int mMax;
  private int mValue;

  public HackProofMinMaxInt (int iMin, int iMax, string iTag) : this(iMin, iMax, 0, iTag) {
  }

  public HackProofMinMaxInt (int iMin, int iMax, int iValue, string iTag, bool iUpdateHash = true) : base(iTag, iUpdateHash) {
    mMask = Random.Range(0, int.MaxValue);
    mMin = iMin;
    mMax = iMax;
    mValue = 0;
    Set(iValue, iUpdateHash);
  }

  public void SetMin (int iMin) {
    // Changing a bound does not re-clamp the stored value; the new range applies from the next
    // Set.
    mMin = iMin;
  }

  public int GetMin () {
    return mMin;
  }

  public void SetMax (int iMax) {
    mMax = iMax;
  }

  public int GetMax () {
    return mMax;
  }

  public void Set (int iValue, bool iIsCheck = true) {
    // Clamps before masking; with range 0–100, Set(150) stores 100.
    mValue = Mathf.Clamp(iValue, mMin, mMax) ^ mMask;
    if(iIsCheck){
      UpdateHash(mTag);
    }
  }

  public int Add (int iValue) {
    bool lIsPlus = (iValue >= 0);
    int lValue = Get();
    // The sum can wrap around. For example, with max int.MaxValue, value int.MaxValue − 1 plus 10
    // wraps negative and clamps to mMin, giving a negative difference; the check below then sets
    // mMax instead.
    Set(lValue + iValue);
    int lDifference = Get() - lValue;
    if(lIsPlus && lDifference < 0){
      Set(mMax);
    }else if(!lIsPlus && lDifference > 0){
      Set(mMin);
    }
    // Returns the applied change; with range 0–100 and value 95, Add(10) returns 5.
    return Get() - lValue;
  }

  public int Get () {
    CheckValid();
    return GetUncheck();
  }

  public int GetUncheck () {
    return mValue ^ mMask;
  }

  protected override byte[] GetBytes () {
    return System.BitConverter.GetBytes(GetUncheck());
  }

  public static implicit operator int (HackProofMinMaxInt iValue){
    return iValue.GetUncheck();
  }
}
