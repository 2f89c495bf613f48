/*
 * Pages through a 60-entry ship album as five pages of 12. Found ships show their name and
 * picture, and ships not yet found show a silhouette. The two navigation methods change the shared
 * page index aktivnaStranicaBrodova and update the arrow buttons. They then call
 * PostaviImenaBrodova, which reads that index, so the index must change first.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {

	public void PostaviImenaBrodova() {
	
		for (int i = 0; i < 12; i++) {
			float sirinaSlova = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);
			
			if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i]) {
				ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaSlova, 1, 1);
			}
			else {
				// An unfound ship's label is blanked, but it still gets the width scale of its
				// hidden name.
				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaSlova, 1, 1);
			}
		}
	}
	
	public float VratiSirinuSlovaBrodova(string ime) {
	
		float scale = 1f;
		float sirinaSlova = 0f;
		// Each character counts as a fixed 20 units, so the width is 20 times the name length.
		foreach (char s in ime) {
	    	sirinaSlova = sirinaSlova + 20f;
		}
		// A name wider than the limit is scaled to fit exactly; for example, twice the limit gives
		// 0.5. A name that fits gets a fixed 0.9.
		if (sirinaSlova > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {
			scale = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirinaSlova;
		}
		else {
			scale = 0.9f;
		}
		
		return scale;
	}
	
	public void PrikazBrodovaPrevious() {
		if(aktivnaStranicaBrodova > 0) {
			aktivnaStranicaBrodova--;
		}
		// Arrows are hidden on pages 0 and 4, so paging stays within 0 to 4.
		if (aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive(false);
		}
		else {
			brodoviStrelicaPrevious.SetActive(true);
		}
		if (aktivnaStranicaBrodova == 4) {
			brodoviStrelicaNext.SetActive(false);
		}
		else {
			brodoviStrelicaNext.SetActive(true);
		}
		
		PostaviImenaBrodova();
		// All 60 entries are visited. Those on the active page show the picture if found or the
		// silhouette if not, and every other entry is hidden.
		for (int i=0; i<60; i++) {
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				if (brodJeNadjen[i]) {
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else {
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			else {
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}
	
	public void PrikazBrodovaNext() {
		if(aktivnaStranicaBrodova < 4) {
			aktivnaStranicaBrodova++;
		}
		if (aktivnaStranicaBrodova == 4) {
			brodoviStrelicaNext.SetActive(false);
		}
		else {
			brodoviStrelicaNext.SetActive(true);
		}
		if (aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive(false);
		}
		else {
			brodoviStrelicaPrevious.SetActive(true);
		}
		
		PostaviImenaBrodova();
		// Same visibility pass as in PrikazBrodovaPrevious, run for the new page.
		for (int i=0; i<60; i++) {
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				if (brodJeNadjen[i]) {
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else {
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			else {
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}
}
