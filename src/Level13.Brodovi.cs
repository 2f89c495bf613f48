/*
 * Shows a paged album of 60 ships, 12 per page across pages 0 to 4. Found ships get their name and
 * full image, others get blank text and a silhouette. Paging clamps the page index, resets the
 * arrow buttons, refills the names, then shows only the current page's images.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour {

	public void PostaviImenaBrodova(){
		for(int i=0;i<12;i++){
			// The scale comes from the name even for ships not yet found, so a slot's width does
			// not depend on whether its text is shown.
			float sirinaLjestvice = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova*12+i]);

			if(brodJeNadjen[(aktivnaStranicaBrodova)*12+i]){
				ispisImenaBrodova[i].text=imenaBrodova[(aktivnaStranicaBrodova)*12+i] ;
				ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaLjestvice, 1f, 1f);
			}else{
				ispisImenaBrodova[i].text= string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaLjestvice, 1f, 1f);
			}
		}
	}

	public float VratiSirinuSlovaBrodova(string ime){
		float ljestvica = 1f;
		float sirinaImenaBroda = 0f;

		// Every character counts as 20 units, so only the name's length matters.
		foreach(char x in ime){
			sirinaImenaBroda += 20f;
		}

		// A name estimated at twice the limit gets scale 0.5; a name that fits gets a fixed 0.9.
		if(sirinaImenaBroda > SIRINA_ZA_ISPIS_IMENA_BRODOVA){
			ljestvica = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirinaImenaBroda;
		}else{
			ljestvica = 0.9f;
		}

		return ljestvica;
	}

	public void PrikazBrodovaPrevious(){
		if(aktivnaStranicaBrodova>0){
			aktivnaStranicaBrodova--;
		}


		// Page 0 hides the previous arrow and page 4 hides the next arrow.
		if(aktivnaStranicaBrodova == 0){
			brodoviStrelicaPrevious.SetActive(false);
		}else{
			brodoviStrelicaPrevious.SetActive(true);
		}
		if(aktivnaStranicaBrodova == 4){
			brodoviStrelicaNext.SetActive(false);
		}else{
			brodoviStrelicaNext.SetActive(true);
		}

		PostaviImenaBrodova();

		// Page 2 covers indices 24 to 35; all other slots are turned off.
		for(int i=0;i<60;i++){
			if(i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova+1)*12){
				if(brodJeNadjen[i]){
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}else{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}

	public void PrikazBrodovaNext(){
		if(aktivnaStranicaBrodova < 4){
			aktivnaStranicaBrodova++;
		}

		if(aktivnaStranicaBrodova == 4){
			brodoviStrelicaNext.SetActive(false);
		}else{
			brodoviStrelicaNext.SetActive(true);
		}
		if(aktivnaStranicaBrodova == 0){
			brodoviStrelicaPrevious.SetActive(false);
		}else{
			brodoviStrelicaPrevious.SetActive(true);
		}
		PostaviImenaBrodova();


		for(int i=0;i<60;i++){
			if(i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova+1)*12){
				if(brodJeNadjen[i]){
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}else{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}
}
