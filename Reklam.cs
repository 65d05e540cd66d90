using UnityEngine;
using System.Collections;

using GoogleMobileAds.Api;

public class Reklam : MonoBehaviour

{
	private InterstitialAd reklamObjesi;

	public static int degisken=0;
	public int reklam;

	// Use this for initialization
	void Start()
	{
		// Reklam nesnesi üretiliyor. Reklam birim kimliği google'dan alınacaktır.
		reklamObjesi = new InterstitialAd("YOUR_AD_UNIT_ID");
		
		// OnAdClosed eventi için method bağlanıyor
		reklamObjesi.AdClosed += YeniReklamAl;

		// İlk reklamı edin
		YeniReklamAl (null, null);
	}

	void Update(){
		reklam = PlayerPrefs.GetInt ("reklam");

		// Shows one ad per time the reklam key is set to 1; clearing it stops repeats next frame.
		if (reklam == 1) {
			StartCoroutine (ReklamiGoster());
			PlayerPrefs.SetInt ("reklam", 0);
		
		}
	}

	IEnumerator ReklamiGoster(){
		while (reklamObjesi.IsLoaded () == false )
		{
			yield return null;
		}
		reklamObjesi.Show ();
	}

	/// <summary>
	/// Also handles AdClosed, so each closed ad is replaced by a fresh load.
	/// </summary>
	public void YeniReklamAl (object sender, System.EventArgs args){
	
		// Yeni reklam isteği oluşturuluyor
		AdRequest istek = new AdRequest.Builder().Build();
		// Yeni reklam isteği reklam nesnesine aktarılıyor
		reklamObjesi.LoadAd (istek);
	}

}
