/*
 * Pages through an album of 60 ships, shown 12 at a time on pages 0 to 4. Next and Previous move
 * the page within that range, hide the arrow at either end, rewrite the 12 name labels, and then
 * show for each ship on the current page its image if found or its silhouette if not, hiding every
 * ship on other pages.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour {	
	public void PostaviImenaBrodova() {
		for(int i = 0; i < 12; i++) {
			// Label slot i shows ship aktivnaStranicaBrodova*12+i, so page 2, slot 3 shows ship
			// 27.
			float sirinaSlova = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova*12+i]);
			if(brodJeNadjen[aktivnaStranicaBrodova*12+i]) {
				ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova*12+i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaSlova, 1f, 1f);
			}
			else {
				// Unfound ships get an empty label, but the scale is still set.
				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaSlova, 1f, 1f);
			}
		}
	}

	/// <summary>
	/// Estimates name width as letter count times an average letter width, and shrinks to fit: a
	/// name twice the allowed width gets scale 0.5, while names that fit get 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime) {
		float sirinaS = 1f;

		//izbrojati koliko je tekst dug
		float ukupnaSirina = 0f;
		foreach(char slovo in ime) {
			ukupnaSirina += PROSECNA_SIRINA_SLOVA_BRODOVA;
		}

		if(ukupnaSirina > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {
			sirinaS = SIRINA_ZA_ISPIS_IMENA_BRODOVA/ukupnaSirina;
		}
		else {
			sirinaS = 0.9f;
		}
		
		return sirinaS;
	}

	public void PrikazBrodovaPrevious() {
		if(aktivnaStranicaBrodova > 0) {
			aktivnaStranicaBrodova--;
		}
		// The arrows are set after the page changes, so reaching page 0 or 4 hides that arrow.
		if(aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive(false);
		}
		else {
			brodoviStrelicaPrevious.SetActive(true);
		}
		if(aktivnaStranicaBrodova == 4) {
			brodoviStrelicaNext.SetActive(false);
		}
		else {
			brodoviStrelicaNext.SetActive(true);
		}

		PostaviImenaBrodova();

		// Only indices in the current 12-ship page stay visible.
		for(int i = 0; i < 60; i++) {
			if(i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova+1)*12){
				if(brodJeNadjen[i]) {
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else {
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			else{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}

	public void PrikazBrodovaNext() {
		if(aktivnaStranicaBrodova < 4) {
			aktivnaStranicaBrodova++;
		}
		if(aktivnaStranicaBrodova == 4) {
			brodoviStrelicaNext.SetActive(false);
		}
		else {
			brodoviStrelicaNext.SetActive(true);
		}
		if(aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive(false);
		}
		else {
			brodoviStrelicaPrevious.SetActive(true);
		}
		
		PostaviImenaBrodova();

		// Same visibility pass as in PrikazBrodovaPrevious.
		for(int i = 0; i < 60; i++) {
			if(i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova+1)*12){
				if(brodJeNadjen[i]) {
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else {
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			else{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}
}
