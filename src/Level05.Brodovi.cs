/*
 * Pages through a ship album of indices 0–59, twelve per page over pages 0–4, with the current
 * page kept in aktivnaStranicaBrodova. The previous and next handlers clamp the page, hide the
 * arrow at either end, and refresh the twelve name labels. They then show a found ship's image or
 * an unfound ship's silhouette on the current page and hide every other entry. Each label is
 * scaled horizontally so that long names fit.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour {
	
	public void PostaviImenaBrodova () {
		for(int i=0; i<12; i++) {
			// The scale is worked out for unfound slots too, so a blank label keeps the same
			// transform as a filled one.
			float skala = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova*12 + i]);
			if(brodJeNadjen[aktivnaStranicaBrodova*12 + i]) {				
				ispisImenaBrodova[i].text = ""+imenaBrodova[aktivnaStranicaBrodova*12 + i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(skala, 1.0f, 1.0f);
			}
			else {
				ispisImenaBrodova[i].text = "";
				ispisImenaBrodova[i].transform.localScale = new Vector3(skala, 1.0f, 1.0f);
			}
		}
	}
	
	/// <summary>
	/// Assumes 20 units per character. Names wider than SIRINA_ZA_ISPIS_IMENA_BRODOVA shrink to
	/// fit: 25 characters give 500, so the width of 400 gives 0.8. Names that fit get a fixed 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova (string ime) {
		float skala = 1.0f;
		float brojac = 0.0f;
		// Every character adds 20, whatever its glyph, so only the length of the name matters.
		foreach(char slovo in ime) { brojac += 20; }
		if(brojac > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {
			skala = SIRINA_ZA_ISPIS_IMENA_BRODOVA/brojac;
		}
		else { skala = 0.9f; }
		return skala;
	}
	
	public void PrikazBrodovaPrevious () {
		// The decrement stops at page 0, so repeated clicks never make the index negative.
		if(aktivnaStranicaBrodova > 0) { aktivnaStranicaBrodova--; }
		if(aktivnaStranicaBrodova == 0) { brodoviStrelicaPrevious.SetActive (false); }
			else { brodoviStrelicaPrevious.SetActive (true); }
		if(aktivnaStranicaBrodova == 4) { brodoviStrelicaNext.SetActive (false); }
			else { brodoviStrelicaNext.SetActive (true); }
		
		PostaviImenaBrodova();
		for(int i=0; i<60; i++) {					
				// Page 2, for example, covers indices 24 through 35.
				if((i >= aktivnaStranicaBrodova*12) && (i < (aktivnaStranicaBrodova+1)*12)) {
					if(brodJeNadjen[i]) {
						brodoviAlbum[i].SetActive (true);
						brodoviAlbumSilueta[i].SetActive (false);
					}
					else {
						brodoviAlbum[i].SetActive (false);
						brodoviAlbumSilueta[i].SetActive (true);
					}
				}
				else { 
					brodoviAlbum[i].SetActive (false);
					brodoviAlbumSilueta[i].SetActive (false);
				}
			}
	}
	
	public void PrikazBrodovaNext () {
		// The page stops at 4, which keeps the highest index at 4*12+11 = 59, inside the loop's
		// range.
		if(aktivnaStranicaBrodova < 4) { aktivnaStranicaBrodova++; }
		if(aktivnaStranicaBrodova == 4) { brodoviStrelicaNext.SetActive (false); }
			else { brodoviStrelicaNext.SetActive (true); }		
		if(aktivnaStranicaBrodova == 0) { brodoviStrelicaPrevious.SetActive (false); }
			else { brodoviStrelicaPrevious.SetActive (true); }	
		PostaviImenaBrodova();	
		for(int i=0; i<60; i++) {						
				if((i >= aktivnaStranicaBrodova*12) && (i < (aktivnaStranicaBrodova+1)*12)) {
					if(brodJeNadjen[i]) { 
						brodoviAlbum[i].SetActive (true); 
						brodoviAlbumSilueta[i].SetActive (false);
					}
					else {
						brodoviAlbum[i].SetActive (false);
						brodoviAlbumSilueta[i].SetActive (true);
					}
				}
				else { 
					brodoviAlbum[i].SetActive (false);
					brodoviAlbumSilueta[i].SetActive (false);
				}
			}
	}
}
