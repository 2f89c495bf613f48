/*
 * Runs two paged albums, one for animals and one for ships, inside the Level19 behaviour. Each
 * album is driven the same way: activation reads the player's save text into found flags and shows
 * the first page, hover and click helpers map a hovered object to a sprite highlight or a button
 * code, and Previous/Next move between pages. A pair of per-frame fade methods advances a shared
 * per-album timer to bring the album in or out over 0.25 seconds, while
 * ZatamniStaTrebaUGlavnomEkranu fades three main-screen objects the opposite way. The timer has to
 * be zeroed before each fade, and the found flags have to be loaded before names or pictures are
 * shown.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using System;
using System.IO;

using Debug = UnityEngine.Debug;

public partial class Level19 : MonoBehaviour {

    /// <summary>
    /// Highlights whichever of the three album buttons is under the pointer by copying the sprite
    /// at index 1 of its pattern array, and puts the other two back to the index 0 sprite. Returns
    /// true only when the object matches one of the three buttons; for any other object, null
    /// included, no sprite changes and the result is false.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject xxx){

        bool objekatJeClick=false;

        if (zivotinjeStrelicaPrevious == xxx){

            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;         

            objekatJeClick=true;
        }

       
        if (zivotinjeStrelicaNext == xxx){

            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;      

            objekatJeClick=true;
        }

     
        if (zivotinjeBack == xxx){

            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            objekatJeClick=true;
        }

        return objekatJeClick;
    }

    /// <summary>
    /// Puts all three album buttons back to their index 0 sprites, undoing any highlight that
    /// PrikazZivotinjaMouseOver left behind.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver(){

        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps a clicked object to a button code: 1 for previous, 2 for next, 3 for back. The three
    /// checks are independent ifs, so a later match overwrites an earlier one.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx){

        // -10 is returned when the object is none of the three buttons.
        int pritisnutoDugme=-10;

        if (zivotinjeStrelicaPrevious == xxx){

            pritisnutoDugme=1;
        }

        if (zivotinjeStrelicaNext == xxx){

            pritisnutoDugme=2;
        }

        if (zivotinjeBack == xxx){

            pritisnutoDugme=3;
        }

        return pritisnutoDugme;
    }


    /// <summary>
    /// Both fade methods only add Time.deltaTime to this timer, so it has to be zeroed before each
    /// fade starts. Otherwise a fade that begins after an earlier one already passed 0.25 seconds
    /// ends on its first frame.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero(){

        timeOfAnimationPrikazZivotinja=0;
    }

    /// <summary>
    /// Sets every album element to fully transparent black so that a following fade-in starts from
    /// nothing. The album pictures and silhouettes are covered for all animals, not just the
    /// current page.
    /// </summary>
    public void MapaZatamniPrikazZivotinja(){

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);   

        for (int i=0; i< UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){            

            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }


        // The shared images field is refilled on each call. The default GetComponentsInChildren
        // overload skips inactive objects, so Image children that are inactive at that moment keep
        // their old colour.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();


        foreach (Image img in images){
            img.color = new Color (0f, 0f, 0f, 0f);
        }

         
        // Name labels stay a fixed grey of 0.3 and only lose their alpha, which matches the grey
        // the fade methods use.
        for (int i=0; i<BROJ_ZIVOTINJA_PO_STRANICI; i++){

            float rgbValue = 0.3f;
            float opacity = 0f;
            ispisImenaZivotinja[i].color = new Color (rgbValue, rgbValue, rgbValue, opacity);
        }
    }

    /// <summary>
    /// Per-frame fade-in step. The album goes from 0 to 1 in both brightness and alpha over 0.25
    /// seconds of accumulated time. Over the same span the main-screen objects go from 1 to 0.
    /// Returns true once the timer is past 0.25, so the caller keeps calling it each frame until it
    /// reports done.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata(){

        bool fadeInVecZavrsen=false;

        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        // Linear ramp. With frames of 0.1 s the timer reads 0.1, 0.2 and 0.3, giving 0.4, 0.8 and
        // then 1.2, which is clamped to 1.0.
        float valueRGB = (1.0f) * (timeOfAnimationPrikazZivotinja/0.25f);

        if (valueRGB>1.0f){
            valueRGB=1.0f;
        }

        float fadeValue = valueRGB;


        // The inverse ramp for the main screen. In the same 0.1 s example it reads 0.6, 0.2 and
        // then -0.2, which is clamped to 0.
        float valueRGBbackGroundMap = (1.0f - 1.0f*(timeOfAnimationPrikazZivotinja/0.25f));

        if (valueRGBbackGroundMap<0){
            
            valueRGBbackGroundMap=0;
        }

          float fadeValueBackGroundMap = valueRGBbackGroundMap;


        // The check is strictly greater than, so a frame that lands exactly on 0.25 draws full
        // brightness but still returns false, and one more call is needed to report completion.
        if (timeOfAnimationPrikazZivotinja > 0.25f){

            fadeInVecZavrsen=true;            
        }


        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);

        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);

        for (int i=0; i< UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){

            
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        }


        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();


        foreach (Image img in images){
            img.color = new Color (valueRGB, valueRGB, valueRGB, fadeValue);
        }


        // Name text keeps its 0.3 grey, and only its alpha follows the fade.
        for (int i=0; i<BROJ_ZIVOTINJA_PO_STRANICI; i++){

            float rgbValue = 0.3f;
            float opacity = fadeValue;
            ispisImenaZivotinja[i].color = new Color (rgbValue, rgbValue, rgbValue, opacity);
        }

        // Brightness and alpha get the same value, so the main-screen objects darken and turn
        // transparent together.
        ZatamniStaTrebaUGlavnomEkranu(fadeValueBackGroundMap, fadeValueBackGroundMap);


        return fadeInVecZavrsen;
    }


    /// <summary>
    /// Per-frame fade-out step, the mirror of PrikazZivotinjaAnimirajFadeInElemenata. The album
    /// runs from 1 down to 0 while the main-screen objects come back from 0 up to 1. It uses the
    /// same shared timer, so the timer must be zeroed again before fading out.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata(){

        bool fadeOutVecZavrsen=false;

        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        // Linear fall. With 0.1 s frames it gives 0.6, 0.2 and then -0.2, which is clamped to 0.
        float valueRGB = (1.0f - 1.0f*(timeOfAnimationPrikazZivotinja/0.25f));

        if (valueRGB<0){            
            valueRGB=0;
        }

        float fadeValue = valueRGB;


        float valueRGBbackGroundMap = (1.0f)*(timeOfAnimationPrikazZivotinja/0.25f);

        if (valueRGBbackGroundMap>1.0f){

            valueRGBbackGroundMap=1.0f;
        }

        float fadeValueBackGroundMap = valueRGBbackGroundMap;


        // As with fade-in, the method reports done only on the first call after the timer has
        // passed 0.25 seconds.
        if (timeOfAnimationPrikazZivotinja > 0.25f){

            fadeOutVecZavrsen=true;            
        }


        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);

        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);

        for (int i=0; i< UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){

            
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        }


        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();


        foreach (Image img in images){
            img.color = new Color (valueRGB, valueRGB, valueRGB, fadeValue);
        }


        for (int i=0; i<BROJ_ZIVOTINJA_PO_STRANICI; i++){

            float rgbValue = 0.3f;
            float opacity = fadeValue;
            ispisImenaZivotinja[i].color = new Color (rgbValue, rgbValue, rgbValue, opacity);
        }
        
       
        ZatamniStaTrebaUGlavnomEkranu(fadeValueBackGroundMap, fadeValueBackGroundMap);

        return fadeOutVecZavrsen;
    }


    /// <summary>
    /// Opens the animal album on its first page. The page is reset before the found flags and names
    /// are loaded, because PostaviImenaZivotinja reads aktivnaStranicaZivotinje to choose which
    /// names to write.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca){        

        aktivnaStranicaZivotinje=0;

        // The found flags have to be filled before the names, since PostaviImenaZivotinja blanks
        // the name of any animal that is not found.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);

        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);

        //  za pocetak, previous uvek ide off na prvoj stranici
        if (aktivnaStranicaZivotinje>0){

            zivotinjeStrelicaPrevious.SetActive(true);

        }else{

            zivotinjeStrelicaPrevious.SetActive(false);
        }

        // Pages run from 0 to 9, so next is shown on every page except 9. On this freshly reset
        // page 0 it is always shown.
        if (aktivnaStranicaZivotinje<9){

            zivotinjeStrelicaNext.SetActive(true);

        }else{

            zivotinjeStrelicaNext.SetActive(false);
        }

        zivotinjeBack.SetActive(true);

        slikaZaIspisImenaZivotinja.SetActive(true);


        // Only the current page's slice is shown. Page p covers indices
        // p*BROJ_ZIVOTINJA_PO_STRANICI up to, but not including, (p+1)*BROJ_ZIVOTINJA_PO_STRANICI.
        // Inside that slice a found animal shows its picture and an unfound one shows its
        // silhouette, and everything outside the slice is hidden.
        for (int i=0; i< UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){

            if (i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && i < (aktivnaStranicaZivotinje+1) * BROJ_ZIVOTINJA_PO_STRANICI ){

                if (zivotinjaJeNadjena[i]){

                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);


                }else{

                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }

            }else{

                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }

        }


    }


    /// <summary>
    /// Hides the backdrop, the three buttons, the name panel and every album picture and silhouette
    /// whatever the current page. Colours are left as they are.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja(){

        podlogaZaPrikazZivotinja.SetActive(false);

        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);

        slikaZaIspisImenaZivotinja.SetActive(false);


        for (int i=0; i< UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
            
           zivotinjeAlbum[i].SetActive(false);
           zivotinjeAlbumSilueta[i].SetActive(false);
        }
    }



    /// <summary>
    /// Loads which animals the given player has found from that player's save text. Each even level
    /// contributes one digit that marks up to three animals as found, in order.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex){

        docpath = Application.persistentDataPath;

        
        // Player index 0 reads Player1.text, index 1 reads Player2.text, and so on.
        // File.ReadAllText throws if the file is missing, and indexing past the end of a short
        // file throws as well.
        string stringText = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");


        // Steps over even levels only. Each step owns three consecutive animal slots starting at
        // 3*(level/2), so level 2 fills animals 3, 4 and 5.
        for (int level=0; level<UKUPAN_BROJ_NIVOA; level=level+2){

            int momenatSnimljenogStanjaNadjenostiZivotinja = level/2;

            

            // Reads one digit character from the save text; subtracting 48 turns '0'..'9' into
            // 0..9. Each even level owns the character at 202 + 3*level, so level=4 reads offset 214
            // and fills animals 6, 7 and 8.
            int stanjeZivotinje = stringText[202 + 3*level]-48;
          

            // The digit counts how many of the three animals are found, filled from the first: a
            // digit of 2 marks the first two found and the third not. A value outside 0 to 3
            // matches none of the four cases and leaves those three flags as they were.
            if (stanjeZivotinje==0){

                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 0] = false;
                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 1] = false;
                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 2] = false;
            }

            if (stanjeZivotinje==1){

                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 0] = true;
                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 1] = false;
                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 2] = false;
            }

            if (stanjeZivotinje==2){

                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 0] = true;
                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 1] = true;
                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 2] = false;
            }

            if (stanjeZivotinje==3){

                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 0] = true;
                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 1] = true;
                zivotinjaJeNadjena[3*momenatSnimljenogStanjaNadjenostiZivotinja + 2] = true;
            }

        }       
    }

    /// <summary>
    /// Fills the page's name labels from imenaZivotinja using the same page offset as the album
    /// slice. Label i shows animal aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i.
    /// </summary>
    public void PostaviImenaZivotinja(){

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++ ){

            // The horizontal scale is worked out from the stored name even when the animal is not
            // found and the label will be empty.
            float scaleX = VratiSirinuSlovaZivotinja((imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]));

            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]){

                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];

                ispisImenaZivotinja[i].transform.localScale = new Vector3( scaleX, 1.0f, 1.0f);

            }else{

                // An unfound animal gets an empty label rather than a hidden one, so the label
                // keeps its place and scale.
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3( scaleX, 1.0f, 1.0f);
            }

        }
    }



    /// <summary>
    /// Estimates a name's width as its character count times PROSECNA_SIRINA_SLOVA and returns the
    /// horizontal scale for its label. Every character counts the same, spaces included, so the
    /// scale depends only on the name's length.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime){

        float skala = 1.0f;       

        float procenjenaSirinaTeksta = 0;

        foreach (char slovce in ime){

            procenjenaSirinaTeksta = procenjenaSirinaTeksta + PROSECNA_SIRINA_SLOVA;
        }

        // A name wider than the space is squeezed to fit exactly: an estimate of 1.5 times
        // SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE gives a scale of 1/1.5, about 0.67. Any name that fits,
        // an empty one included, gets a fixed 0.90.
        if (procenjenaSirinaTeksta > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE){

            skala = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/procenjenaSirinaTeksta;
        }
        else{

            skala = 0.90f;
        }       


        return skala;
    }


    /// <summary>
    /// Moves the animal album back one page, staying on page 0 if already there. It then sets both
    /// arrows for the new page, rewrites the names and shows only the new page's pictures and
    /// silhouettes.
    /// </summary>
    public void PrikazZivotinjaPrevious(){


        // Clamp at the first page. A call on page 0 still runs the refresh below, which simply
        // redraws page 0.
        if (aktivnaStranicaZivotinje > 0){
            
            aktivnaStranicaZivotinje--;
        }

        if (aktivnaStranicaZivotinje == 0){

            zivotinjeStrelicaPrevious.SetActive(false);
            
        }else{

            zivotinjeStrelicaPrevious.SetActive(true);
        }


        if (aktivnaStranicaZivotinje == 9){
            
            zivotinjeStrelicaNext.SetActive(false);
            
        }else{

            zivotinjeStrelicaNext.SetActive(true);
        }


        // The names must follow the page change, since PostaviImenaZivotinja reads
        // aktivnaStranicaZivotinje.
        PostaviImenaZivotinja();


        for (int i=0; i< UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){

            if (i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && i < (aktivnaStranicaZivotinje+1) * BROJ_ZIVOTINJA_PO_STRANICI ){

                if (zivotinjaJeNadjena[i]){

                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);


                }else{

                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }

            }else{

                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }





    /// <summary>
    /// Moves forward one page, capped at page 9, then refreshes the arrows, the names and the
    /// visible album slice in the same way as PrikazZivotinjaPrevious.
    /// </summary>
    public void PrikazZivotinjaNext(){


        if (aktivnaStranicaZivotinje < 9){
            
            aktivnaStranicaZivotinje++;
        }

        if (aktivnaStranicaZivotinje == 9){
            
            zivotinjeStrelicaNext.SetActive(false);
            
        }else{

            zivotinjeStrelicaNext.SetActive(true);
        }

        if (aktivnaStranicaZivotinje == 0){

            zivotinjeStrelicaPrevious.SetActive(false);
            
        }else{

            zivotinjeStrelicaPrevious.SetActive(true);
        }


        PostaviImenaZivotinja();

        for (int i=0; i< UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){

            if (i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && i < (aktivnaStranicaZivotinje+1) * BROJ_ZIVOTINJA_PO_STRANICI ){

                if (zivotinjaJeNadjena[i]){

                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);


                }else{

                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }

            }else{

                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }


    /// <summary>
    /// Sets zoomIn, zoomInSkrivenaLokacija and backToMainMenu to a grey of the given brightness and
    /// alpha. The album fades call it with one value for both arguments, running against the
    /// album's own ramp.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha){

        float colorLocal = color;
        float alphaLocal = alpha;

        zoomIn.GetComponent<Renderer>().material.color = new Color(colorLocal, colorLocal, colorLocal, alphaLocal);        

        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorLocal, colorLocal, colorLocal, alphaLocal);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorLocal, colorLocal, colorLocal, alphaLocal);        
    }

    /// <summary>
    /// Fills the on-screen positions for the ship slots. Slots 0 to 5 form a left block of two
    /// columns at x -650 and -250, and slots 6 to 11 form a right block at x 240 and 640. Each
    /// block has three rows at y 330, 30 and -270. Both arrays need at least 60 entries.
    /// </summary>
    public void UzmiPozicijeBrodova(){

        // There are five ship pages of 12 slots, and every page reuses the same 12 positions, so
        // slot i on page stranica lands at index i + stranica*12.
        for (int stranica=0; stranica<5; stranica++){

            // For example, slot 7 on page 1 is index 19 and lands at (640, 330).
            pozicijaBrodaX[0+stranica*12] = -650;
            pozicijaBrodaY[0+stranica*12] = 330;

            pozicijaBrodaX[1+stranica*12] = -250;
            pozicijaBrodaY[1+stranica*12] = 330;

            pozicijaBrodaX[2+stranica*12] = -650;
            pozicijaBrodaY[2+stranica*12] = 30;

            pozicijaBrodaX[3+stranica*12] = -250;
            pozicijaBrodaY[3+stranica*12] = 30;

            pozicijaBrodaX[4+stranica*12] = -650;
            pozicijaBrodaY[4+stranica*12] = -270;

            pozicijaBrodaX[5+stranica*12] = -250;
            pozicijaBrodaY[5+stranica*12] = -270;

            pozicijaBrodaX[6+stranica*12] = 240;
            pozicijaBrodaY[6+stranica*12] = 330;

            pozicijaBrodaX[7+stranica*12] = 640;
            pozicijaBrodaY[7+stranica*12] = 330;

            pozicijaBrodaX[8+stranica*12] = 240;
            pozicijaBrodaY[8+stranica*12] = 30;

            pozicijaBrodaX[9+stranica*12] = 640;
            pozicijaBrodaY[9+stranica*12] = 30;

            pozicijaBrodaX[10+stranica*12] = 240;
            pozicijaBrodaY[10+stranica*12] = -270;

            pozicijaBrodaX[11+stranica*12] = 640;
            pozicijaBrodaY[11+stranica*12] = -270;

        }
    }


    /// <summary>
    /// Sets all 60 ship names to a single space character, not an empty string.
    /// </summary>
    public void UzmiImenaBrodova(){

        for (int i=0; i<60; i++){

            imenaBrodova[i] = " ";
        }

    }

    /// <summary>
    /// Ship counterpart of PrikazZivotinjaMouseOver, working on the brodovi buttons and their
    /// pattern arrays. The highlight sprite is at index 1 and the normal one at index 0, and the
    /// result is true only for one of the three ship buttons.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx){

        bool objekatJeClick=false;

        if (brodoviStrelicaPrevious == xxx){

            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;         

            objekatJeClick=true;
        }

       
        if (brodoviStrelicaNext == xxx){

            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;      

            objekatJeClick=true;
        }

     
        if (brodoviBack == xxx){

            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            objekatJeClick=true;
        }

        return objekatJeClick;
    }

    /// <summary>
    /// Resets all three ship buttons to their index 0 sprites.
    /// </summary>
    public void PrikazBrodovaMouseNotOver(){

        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Same codes as the animal album: 1 previous, 2 next, 3 back, and -10 when the object is none
    /// of them.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx){

        int pritisnutoDugme=-10;

        if (brodoviStrelicaPrevious == xxx){

            pritisnutoDugme=1;
        }

        if (brodoviStrelicaNext == xxx){

            pritisnutoDugme=2;
        }

        if (brodoviBack == xxx){

            pritisnutoDugme=3;
        }

        return pritisnutoDugme;
    }

     /// <summary>
     /// Zeroes the ship fade timer. Like the animal timer, it must be reset before each ship
     /// fade-in or fade-out starts.
     /// </summary>
     public void MapaSetTimeOfAnimationPrikazBrodovaToZero(){

        timeOfAnimationPrikazBrodova=0;
    }

    /// <summary>
    /// Makes every ship album element fully transparent before a fade-in. The 60 pictures and
    /// silhouettes are 5 pages of 12 ships, and the 12 name labels are one page's worth.
    /// </summary>
    public void MapaZatamniPrikazBrodova(){

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);   

        for (int i=0; i< 60; i++){            

            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }


        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();


        foreach (Image img in images){
            img.color = new Color (0f, 0f, 0f, 0f);
        }
       

        for (int i=0; i<12; i++){

            float rgbValue = 0.3f;
            float opacity = 0f;
            ispisImenaBrodova[i].color = new Color (rgbValue, rgbValue, rgbValue, opacity);
        }
    }

    /// <summary>
    /// Ship fade-in, with the same 0.25 second ramp and completion rule as the animal fade-in,
    /// driven by timeOfAnimationPrikazBrodova. It also fades the same three main-screen objects the
    /// other way.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata(){

        bool fadeInVecZavrsen=false;

        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float valueRGB = (1.0f) * (timeOfAnimationPrikazBrodova/0.25f);

        if (valueRGB>1.0f){
            valueRGB=1.0f;
        }

        float fadeValue = valueRGB;


        float valueRGBbackGroundMap = (1.0f - 1.0f*(timeOfAnimationPrikazBrodova/0.25f));

        if (valueRGBbackGroundMap<0){
            
            valueRGBbackGroundMap=0;
        }

          float fadeValueBackGroundMap = valueRGBbackGroundMap;


        if (timeOfAnimationPrikazBrodova > 0.25f){

            fadeInVecZavrsen=true;            
        }


        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);

        for (int i=0; i<60; i++){

            
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        }


        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();


        foreach (Image img in images){
            img.color = new Color (valueRGB, valueRGB, valueRGB, fadeValue);
        }


        for (int i=0; i<12; i++){

            float rgbValue = 0.3f;
            float opacity = fadeValue;
            ispisImenaBrodova[i].color = new Color (rgbValue, rgbValue, rgbValue, opacity);
        }

        ZatamniStaTrebaUGlavnomEkranu(fadeValueBackGroundMap, fadeValueBackGroundMap);


        return fadeInVecZavrsen;
    }


    /// <summary>
    /// Ship fade-out, the mirror of PrikazBrodovaAnimirajFadeInElemenata. The ship album falls from
    /// 1 to 0 while the main-screen objects return from 0 to 1.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata(){

        bool fadeOutVecZavrsen=false;

        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float valueRGB = (1.0f - 1.0f*(timeOfAnimationPrikazBrodova/0.25f));

        if (valueRGB<0){            
            valueRGB=0;
        }

        float fadeValue = valueRGB;


        float valueRGBbackGroundMap = (1.0f)*(timeOfAnimationPrikazBrodova/0.25f);

        if (valueRGBbackGroundMap>1.0f){

            valueRGBbackGroundMap=1.0f;
        }

        float fadeValueBackGroundMap = valueRGBbackGroundMap;


        if (timeOfAnimationPrikazBrodova > 0.25f){

            fadeOutVecZavrsen=true;            
        }


        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);

        for (int i=0; i<60; i++){

            
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(valueRGB, valueRGB, valueRGB, fadeValue);
        }


        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();


        foreach (Image img in images){
            img.color = new Color (valueRGB, valueRGB, valueRGB, fadeValue);
        }


        for (int i=0; i<12; i++){

            float rgbValue = 0.3f;
            float opacity = fadeValue;
            ispisImenaBrodova[i].color = new Color (rgbValue, rgbValue, rgbValue, opacity);
        }
        
       
        ZatamniStaTrebaUGlavnomEkranu(fadeValueBackGroundMap, fadeValueBackGroundMap);

        return fadeOutVecZavrsen;
    }


    /// <summary>
    /// Opens the ship album on page 0. The found flags are loaded before PostaviImenaBrodova runs
    /// and before the pictures are chosen, so both use the current save state.
    /// </summary>
    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca){        

        aktivnaStranicaBrodova=0;

        PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);

        PostaviImenaBrodova();

        podlogaZaPrikazBrodova.SetActive(true);

        //  za pocetak, previous uvek ide off na prvoj stranici
        if (aktivnaStranicaBrodova>0){

            brodoviStrelicaPrevious.SetActive(true);

        }else{

            brodoviStrelicaPrevious.SetActive(false);
        }

        // Next is shown on every page below the last page, index 4, so on this freshly reset page
        // 0 it is visible.
        if (aktivnaStranicaBrodova < 5-1){ // znaci ima ih 5

            brodoviStrelicaNext.SetActive(true);

        }else{

            brodoviStrelicaNext.SetActive(false);
        }

        brodoviBack.SetActive(true);

        slikaZaIspisImenaBrodova.SetActive(true);

        // Page p shows ship indices p*12 through p*12+11, so page 2 shows 24 to 35. Each ship in
        // that range shows its picture if found and its silhouette if not, and all the others are
        // hidden.
        for (int i=0; i< 60; i++){

            if (i >= (aktivnaStranicaBrodova * 12) && i < (aktivnaStranicaBrodova+1) * 12 ){ //  12 brodova po stranici

                if (brodJeNadjen[i]){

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


    /// <summary>
    /// Hides the whole ship album: backdrop, buttons, name panel and all 60 pictures and
    /// silhouettes.
    /// </summary>
    public void MapaDeaktivirajPrikazBrodova(){

        podlogaZaPrikazBrodova.SetActive(false);

        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);

        slikaZaIspisImenaBrodova.SetActive(false);     

        for (int i=0; i< 60; i++){
            
           brodoviAlbum[i].SetActive(false);
           brodoviAlbumSilueta[i].SetActive(false);
        }
    }


    /// <summary>
    /// Loads ship found flags for the given player from the same Player(n+1).text file the animal
    /// flags come from. The file is read again here rather than shared with
    /// PostaviKojeSuZivotinjeNadjene.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex){

        docpath = Application.persistentDataPath;

        // A missing save file makes File.ReadAllText throw, and so does an index past the end of
        // the text.
        string stringText = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");


        for (int level=0; level<UKUPAN_BROJ_NIVOA; level=level+2){

            // The ship digit sits one character before the animal digit of the same level, so level=4
            // reads offset 213. Only a zero digit counts as not found; any other character,
            // including a non-digit, marks the ship found.
            int stanjeBroda = stringText[201 + 3*level]-48;

            // One ship per level pair: level=0 and level=2 fill ships 0 and 1, so ship entries at or
            // above half the level count are never written here.
            int momenatSnimljenogStanjaNadjenostiBroda = level/2;

            // A flag is set on every step, so each ship the loop reaches is overwritten with this
            // save's state.
            if (stanjeBroda==0){

                brodJeNadjen[momenatSnimljenogStanjaNadjenostiBroda] = false;

            }else{

                brodJeNadjen[momenatSnimljenogStanjaNadjenostiBroda] = true;
            }
        }
    }


}
