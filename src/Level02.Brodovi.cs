using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour {


	/// <summary>
	/// Postavls ispis imena brodova.
	/// </summary>
	public void PostaviImenaBrodova(){

		for (int i = 0; i < 12; i++){

			// Pages 0 to 4 times twelve plus the slot cover indices 0 to 59, so these arrays need
			// sixty entries.
			float rezultat = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);

			if(brodJeNadjen[aktivnaStranicaBrodova * 12 + i]){

				ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(rezultat, 1f, 1f);

			}
			else{

				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(rezultat, 1f, 1f);
			}
				
		}



	}

	/// <summary>
	/// Vraca vrijednost ovisno o sirini prostora za ispis imena brodova za skaliranje slova.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime){

		float zaVratiti = 1f;

		float sirinaString = 0;
		foreach(char c in ime)
					sirinaString += 20;

		
		if(sirinaString > SIRINA_ZA_ISPIS_IMENA_BRODOVA){

			// Names too long for the space are squeezed. At 20 units per character, a 25-character
			// name is 500 wide, so the limit of 400 gives a scale of 0.8.
			zaVratiti = SIRINA_ZA_ISPIS_IMENA_BRODOVA/ sirinaString;
		}
		else{
			// Names that fit are drawn at 0.9, so the starting value of 1 never reaches the
			// caller.
			zaVratiti = 0.9f;
		}


		return zaVratiti;



	}

	#region ZA SLIKE BRODOVA

	/// <summary>
	/// Prikazi alba brodova i postavlja ih.
	/// Ova funkcija se samo moze pozzvati kad se pritisne strelica previous. Svi brodovi se samo postave i deakviraju.
	/// </summary>
	public void PrikazBrodovaPrevious(){

		if(aktivnaStranicaBrodova > 0){
			aktivnaStranicaBrodova -= 1;
		}
			


		if (aktivnaStranicaBrodova == 0){
			brodoviStrelicaPrevious.SetActive(false);
			}
		else{
			brodoviStrelicaPrevious.SetActive(true);

		}
		
		if (aktivnaStranicaBrodova == 4){
			brodoviStrelicaNext.SetActive(false);
		}
		else {
			brodoviStrelicaNext.SetActive(true);
		}


		PostaviImenaBrodova();


		for(int i = 0; i < 60; i++){

			// Only the twelve slots of the current page are shown, for example 24 to 35 on page 2.
			// Every other ship has both picture and silhouette hidden.
			if(i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova+1) * 12){

				if((brodJeNadjen[i])){

					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else{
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


	/// <summary>
	/// Prikazi alba brodova i postavlja ih.
	/// Ova funkcija se samo moze pozzvati kad se pritisne strelica next. Svi brodovi se samo postave i deakviraju.
	/// </summary>
	public void PrikazBrodovaNext(){

		if(aktivnaStranicaBrodova < 4){
			aktivnaStranicaBrodova += 1;
		}

		if (aktivnaStranicaBrodova == 4){
			brodoviStrelicaNext.SetActive(false);
		}
		else {
			brodoviStrelicaNext.SetActive(true);
		}

		if (aktivnaStranicaBrodova == 0){
			brodoviStrelicaPrevious.SetActive(false);
		}
		else{
			brodoviStrelicaPrevious.SetActive(true);

		}

		PostaviImenaBrodova();




		for(int i = 0; i < 60; i++){

			if(i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova+1) * 12){

				if((brodJeNadjen[i])){

					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else{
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

	#endregion






}
