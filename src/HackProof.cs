/*
 * Base for checked values. Each value registers under a tag with a per-tag Manager, which keeps
 * weak references to every value with that tag and a hash over all of their bytes. Setters refresh
 * the tag's hash; checked reads recompute it and throw a SecurityException when it no longer
 * matches. Values unregister in their finalizer, which rehashes the rest.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public abstract class HackProof {
  protected string mTag;

  public HackProof (string iTag, bool iUpdateHash) {
    mTag = iTag;
    // Registration runs in the base constructor before subclass fields are set; iUpdateHash lets a
    // subclass delay the rehash until its value is in place.
    Manager.GetInstance(mTag).Register(this, iUpdateHash);
  }

  ~HackProof () {
    Manager.GetInstance(mTag).Unregister(this);
  }

  protected void CheckValid () {
    // One mismatched value changes the hash for its whole tag, so a checked read of any value
    // under that tag throws.
    if(!Manager.GetInstance(mTag).Validate()){
      throw new System.Security.SecurityException("unexpected value change detected");
    }
  }

  public static void GenerateDummyException() {
    throw new System.Security.SecurityException("unexpected value change detected");
  }

  public static void DescribeAllManageVariables() {
    Manager.ShowManageVariableCounts();
  }

  protected void UpdateHash (string iTag) {
    Manager.GetInstance(iTag).UpdateHash();
  }

  public static void UpdateHashWithTag (string iTag) {
    Manager.GetInstance(iTag).UpdateHash();
  }

  #region Manager
  private class Manager {
    const string DEFAULT_TAG = "Default";

    static Dictionary<string, Manager> sManagerDictionary;
    // The finalizer thread unregisters values, so every use of the managers, lists and hashes
    // takes this lock.
    static readonly object sLock = new object();
    // Weak references, kept through finalization, so a value the game no longer holds is collected
    // and its finalizer unregisters it while its bytes are still in the hash.
    LinkedList<WeakReference> mList;
    // The dummy is held here, since the list alone no longer keeps it.
    HackProof mDummy;
    int mHash;

    // singleton
    public static Manager GetInstance(string iTag = DEFAULT_TAG) {
      lock(sLock){
		if(sManagerDictionary == null){
		  sManagerDictionary = new Dictionary<string, Manager>();
		}
		if(!sManagerDictionary.ContainsKey(iTag)){
		  Manager lManager = new Manager();
		  sManagerDictionary.Add(iTag, lManager);
		  // Initialize runs after the entry is added. The dummy it creates registers under the
		  // same tag through GetInstance, and must find this manager rather than create a second
		  // one; the lock is reentrant on the same thread.
		  lManager.Initialize(iTag);
		}
		return sManagerDictionary[iTag];
      }
    }

    public void Register(HackProof iValue, bool iUpdateHash = true) {
      lock(sLock){
		// Tracking resurrection keeps the reference pointing at the value while its finalizer
		// runs, so Unregister can still find it.
		mList.AddLast(new WeakReference(iValue, true));
		if(iUpdateHash){
		  UpdateHash();
		}
      }
    }

    public void Unregister(HackProof iValue) {
      lock(sLock){
		for(LinkedListNode<WeakReference> lNode = mList.First; lNode != null; lNode = lNode.Next){
		  // Matches by reference and removes only the first match.
		  if(lNode.Value.Target == iValue){
			mList.Remove(lNode);
			break;
		  }
		}
		UpdateHash();
      }
    }

    public void UpdateHash () {
      lock(sLock){
		mHash = ComputeHash();
      }
    }

    public bool Validate () {
      lock(sLock){
		return mHash == ComputeHash();
      }
    }

    void Initialize(string iTag) {
      mList = new LinkedList<WeakReference>();

      // 0が見つからないためのダミー
      mDummy = new HackProofInt(UnityEngine.Random.Range(1073741823, int.MaxValue), iTag);

      mHash = 0;
    }

    int ComputeHash () {
      const int KHashInitialValueCultureInfo = 65599;
      int lHash = KHashInitialValueCultureInfo;
      foreach(WeakReference lReference in mList){
		byte[] lBytes = ((HackProof)lReference.Target).GetBytes();
		foreach(byte lByte in lBytes){
		  // (h << 6) + (h << 16) − h equals h × 65599, so each byte multiplies the running hash by
		  // 65599 and adds the byte, wrapping on overflow. The result depends on both registration
		  // order and byte order.
		  lHash = lByte + (lHash << 6) + (lHash << 16) - lHash;
		}
      }
      return lHash;
    }

    public static void ShowManageVariableCounts () {
      if(sManagerDictionary == null){
		return;
      }
      string lString = string.Empty;
      foreach(string lKey in sManagerDictionary.Keys){
		// Each line reads "count : tag".
		lString += string.Format("{0} : {1}{2}", sManagerDictionary[lKey].mList.Count, lKey, System.Environment.NewLine);
      }
      Debug.Log(lString);
    }
  }
  #endregion

  abstract protected byte[] GetBytes();

}
