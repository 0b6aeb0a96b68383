/*
 * Plays the closing banner of a dispatch result. EffectStart reads the current result, resets and
 * lays out the word images, and loads their sprites. It then starts a chain of Invoke calls that
 * pops the words in one by one. Great and worst results use word1 to word4, other results only
 * word1 and word4. Update cycles the flash sprite and, once the last word's tween has finished,
 * starts looping pulses for success or great results.
 */
using UnityEngine;

public class DispatchResultEndEffect : MonoBehaviour
{
	public RectTransform back;
	public UnityEngine.UI.Image flash;
	public GameObject loseBack;
	public GameObject word1;
	public GameObject word2;
	public GameObject word3;
	public GameObject word4;
	public float interval = 0.1f;

	private float time;
	/// <summary>
	/// Time since the flash frame last changed.
	/// </summary>
	private float flashTimer;
	/// <summary>
	/// Current flash frame number, 1 to 5 once running. It wraps to 0 after 5, so the next frame
	/// shown is 01 again.
	/// </summary>
	private int flashCounter = 0;
	private bool isWord3 = false;
	/// <summary>
	/// Tween of the last word to appear. Update polls it and clears it once it has finished.
	/// </summary>
	private MyTween wordLastTween;
	
	/// <summary>
	/// Returns delay + 0.5: 0.5 for success or great, and 1.5 for failure and the remaining case,
	/// where the lose backdrop slides in first.
	/// </summary>
	public float EffectStart()
	{
		DispatchResultData.Data data = DispatchResultData.Get();
		// Reset first, so a replay on this object with a two-word result gets the two-word layout.
		isWord3 = false;
		if(data.IsGreat() || data.IsWorst())
		{
			isWord3 = true;
		}

		// Must run after isWord3 is set, since Init picks the layout from it.
		Init();

		string textName = string.Empty;
		float delay = 0;
		
		if(data.IsSuccess())
		{
			loseBack.SetActive(false);
			textName = "success";
			flash.gameObject.SetActive(true);
		}
		else if(data.IsGreat())
		{
			loseBack.SetActive(false);
			textName = "greatsuccess";
			flash.gameObject.SetActive(true);
		}
		else if(data.IsFailure())
		{
			textName = "failure";
			// The lose backdrop starts 370 above zero and slides to zero over 1, the same length
			// as the delay before the words start.
			loseBack.GetComponent<RectTransform>().anchoredPosition = new Vector2(0,370f);
			loseBack.SetActive(true);
			MyTween.Add(loseBack,1f,0,MyTween.Loop.ONCE).Move2D(Vector2.zero,null);
			delay = 1f;
		}
		else
		{
			textName = "ebacle";
			loseBack.GetComponent<RectTransform>().anchoredPosition = new Vector2(0,370f);
			loseBack.SetActive(true);
			MyTween.Add(loseBack,1f,0,MyTween.Loop.ONCE).Move2D(Vector2.zero,null);
			delay = 1f;
		}
		
		if(isWord3)
		{
			UnityEngine.UI.Image image = word1.GetComponent<UnityEngine.UI.Image>();
			image.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.Mission,textName + "_text_01","/dispatch_result");
			image.SetNativeSize();
			
			image = word2.GetComponent<UnityEngine.UI.Image>();
			image.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.Mission,textName + "_text_02","/dispatch_result");
			image.SetNativeSize();
			
			image = word3.GetComponent<UnityEngine.UI.Image>();
			image.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.Mission,textName + "_text_03","/dispatch_result");
			image.SetNativeSize();
			
			image = word4.GetComponent<UnityEngine.UI.Image>();
			image.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.Mission,textName + "_text_04","/dispatch_result");
			image.SetNativeSize();
		}
		else
		{
			UnityEngine.UI.Image image = word1.GetComponent<UnityEngine.UI.Image>();
			image.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.Mission,textName + "_text_01","/dispatch_result");
			image.SetNativeSize();
			
			// In the two-word layout word4 shows the _text_02 sprite, and word2 and word3 are not
			// changed.
			image = word4.GetComponent<UnityEngine.UI.Image>();
			image.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.Mission,textName + "_text_02","/dispatch_result");
			image.SetNativeSize();
		}
		
		
		// Starts the pop chain after the backdrop delay; each word schedules the next one 0.3
		// later.
		Invoke("Word1Animation", delay);
		
		return delay + 0.5f;
	}
	
	/// <summary>
	/// Removes every MyTween on the words, including looping pulses from an earlier play. It then
	/// places the words at scale one with x positions 200 apart for four words or 300 apart for
	/// two.
	/// </summary>
	void Init()
	{
		foreach(MyTween tween in word1.GetComponents<MyTween>())
		{
			GameObject.Destroy(tween);
		}
		foreach(MyTween tween in word2.GetComponents<MyTween>())
		{
			GameObject.Destroy(tween);
		}
		foreach(MyTween tween in word3.GetComponents<MyTween>())
		{
			GameObject.Destroy(tween);
		}
		foreach(MyTween tween in word4.GetComponents<MyTween>())
		{
			GameObject.Destroy(tween);
		}

		if(isWord3)
		{
			RectTransform rect = word1.transform as RectTransform;
			rect.anchoredPosition = new Vector2(-300,0);
			rect.localScale = Vector3.one;
			
			rect = word2.transform as RectTransform;
			rect.anchoredPosition = new Vector2(-100,0);
			rect.localScale = Vector3.one;
			
			rect = word3.transform as RectTransform;
			rect.anchoredPosition = new Vector2(100,0);
			rect.localScale = Vector3.one;
			
			rect = word4.transform as RectTransform;
			rect.anchoredPosition = new Vector2(300,0);
			rect.localScale = Vector3.one;
		}
		else
		{
			RectTransform rect = word1.transform as RectTransform;
			rect.anchoredPosition = new Vector2(-150,0);
			rect.localScale = Vector3.one;
			
			rect = word4.transform as RectTransform;
			rect.anchoredPosition = new Vector2(150,0);
			rect.localScale = Vector3.one;
		}
	}
	
	/// <summary>
	/// Doubles word1's reset scale and tweens it back over 0.2. It then schedules word2, or word4
	/// in the two-word layout.
	/// </summary>
	void Word1Animation()
	{
		Vector3 scale = word1.transform.localScale;
		word1.transform.localScale = scale * 2;
		word1.SetActive(true);
		MyTween.Add(word1,0.2f,0,MyTween.Loop.ONCE).Scale(scale,null);
		
		if(isWord3)
		{
			Invoke("Word2Animation", 0.3f);
		}
		else
		{
			Invoke("Word4Animation", 0.3f);
		}
	}
	void Word2Animation()
	{
		Vector3 scale = word2.transform.localScale;
		word2.transform.localScale = scale * 2;
		word2.SetActive(true);
		MyTween.Add(word2,0.2f,0,MyTween.Loop.ONCE).Scale(scale,null);
		
		Invoke("Word3Animation", 0.3f);
	}
	void Word3Animation()
	{
		Vector3 scale = word3.transform.localScale;
		word3.transform.localScale = scale * 2;
		word3.SetActive(true);
		MyTween.Add(word3,0.2f,0,MyTween.Loop.ONCE).Scale(scale,null);
		
		Invoke("Word4Animation", 0.3f);
	}
	void Word4Animation()
	{
		Vector3 scale = word4.transform.localScale;
		word4.transform.localScale = scale * 2;
		word4.SetActive(true);
		// Stored so Update can detect when the final pop has ended.
		wordLastTween = MyTween.Add(word4,0.2f,0,MyTween.Loop.ONCE).Scale(scale,null);
	}
	
	void Update()
	{
		// With effect_switch at 0 the whole update is skipped, including the start of the looping
		// pulses.
		if(GlobalData.Get().effect_switch == 0)
			return;
		
		flashTimer += Time.deltaTime;
		// Advances the flash frame about every 0.1, cycling light_01 to light_05.
		if(flashTimer > 0.1f)
		{
			flashTimer = 0;
			++flashCounter;
			flash.sprite = SpriteManager.GetSprite(SpriteManager.Atlas.BattleEffect,"light_" + flashCounter.ToString("D2"));
			flash.SetNativeSize();
			if(flashCounter >= 5)
			{
				flashCounter = 0;
			}
		}

		if(wordLastTween != null && wordLastTween.enabled == false)
		{
			// Clearing the reference makes this block run once per play.
			wordLastTween = null;
			
			DispatchResultData.Data data = DispatchResultData.Get();
			
			if(data.IsSuccess() || data.IsGreat())
			{
				// Only success and great results pulse: each shown word scales to 1.5 and back in
				// a ping-pong loop.
				MyTween.Add(word1,0.5f,0,MyTween.Loop.PING_PONG_LOOP).Scale(Vector3.one * 1.5f);
				if(isWord3)
				{
					MyTween.Add(word2,0.5f,0,MyTween.Loop.PING_PONG_LOOP).Scale(Vector3.one * 1.5f);
					MyTween.Add(word3,0.5f,0,MyTween.Loop.PING_PONG_LOOP).Scale(Vector3.one * 1.5f);
				}
				MyTween.Add(word4,0.5f,0,MyTween.Loop.PING_PONG_LOOP).Scale(Vector3.one * 1.5f);
			}
		}
	}
	
	public void HideWords()
	{
		word1.SetActive(false);
		word2.SetActive(false);
		word3.SetActive(false);
		word4.SetActive(false);
	}
}
