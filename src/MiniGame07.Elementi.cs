/*
 * Runs the tile-matching level of this mini game: it draws the tiles that can be picked, turns
 * presses and releases into a selection of up to two tiles, and removes a pair when both tiles
 * have the same look. Each tile i owns five ints in sviPodaci starting at 5*i: the first is 1
 * while the tile is on the table, and the second is the index of its look in
 * mustraMiniGameElementi. Selection state is shared by several methods: a press appends tiles to
 * indexiElemenataIznadKojihJePritisnutoDugme, NadjiAktivniElement turns that list into a first and
 * second choice, and AzurirajDaJeOtpustenoDugme resolves the pair and empties the list. Per-frame
 * methods fade the whole level in or out on one shared timer, fly removed tiles off, pulse the
 * score text, and count down the clock. PostaviParametreZaPocetakAnimacije links all of this: it
 * clears a matched pair, starts its animations, and refreshes the remaining-tile and
 * available-match counters.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class MiniGame07 : MonoBehaviour {

/// <summary>
/// Redraws every tile whose activatable flag is set: the sprite is copied from the template for its
/// look, the tile is placed at its current position, and its sortingOrder becomes its own index, so
/// higher-index tiles draw on top. Tiles without the flag are left as they are.
/// </summary>
public void OsvetliElementeKojiMoguDaSeAktiviraju()
{
    for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
    { // FOR i < UKUPAN_BROJ_ELEMENATA
        // Only the first brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou
        // slots belong to this level. For example, 9 looks shown 4 times each use slots 0 to 35,
        // and the rest of the UKUPAN_BROJ_ELEMENATA slots are skipped.
        if (i < brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou)
        { // IF uzimam u obzir samo indexe od nula do brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou - 1
            int indexIzgledaElementa = 0;
            if (indexiElemenataKojiMoguDaSeAktiviraju[i] == true)
            { // IF element sa odredjenim indexom moze da se aktivira
                indexIzgledaElementa = sviPodaci[5 * i + 1]; // na ovom mestu u nizu cuvamo index izgleda elementa
                // The look index is used directly as an index into mustraMiniGameElementi, so it
                // must be a valid index in that template array.
                miniGameElementi[i].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[indexIzgledaElementa].GetComponent<SpriteRenderer>().sprite;
                miniGameElementi[i].transform.localPosition = new Vector3(trenutnaPozicijaXElementa[i], trenutnaPozicijaYElementa[i], 0.0f);
                // The selection frame later uses index + 1, capped at 255, so it draws just above
                // the tile it surrounds.
                miniGameElementi[i].GetComponent<Renderer>().sortingOrder = i;
            } // END IF element sa odredjenim indexom moze da se aktivira
        } // END IF uzimam u obzir samo indexe od nula do brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou - 1
    } // END FOR i < UKUPAN_BROJ_ELEMENATA
}
/// <summary>
/// Counts the unordered pairs of activatable tiles that share a look; this value is what the
/// matches-available text shows. Three activatable tiles with the same look give 3 pairs (0-1, 0-2,
/// 1-2), not one. Unlike OsvetliElementeKojiMoguDaSeAktiviraju, it scans all UKUPAN_BROJ_ELEMENATA
/// slots.
/// </summary>
public int VratiBrojPreostalihMogucihPoteza()
{
    int broj = 0;
    for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
    {
        if (indexiElemenataKojiMoguDaSeAktiviraju[i] == true)
        {
            // Starting j at i + 1 counts each pair once and never pairs a tile with itself.
            for (int j = i + 1; j < UKUPAN_BROJ_ELEMENATA; j++)
            {
                if (indexiElemenataKojiMoguDaSeAktiviraju[j] == true)
                { // IF u oba razmatrana elementa je taj potez slobodan
                    if (sviPodaci[5 * i + 1] == sviPodaci[5 * j + 1])
                    {
                        broj++;
                    }
                } // END IF u oba razmatrana elementa je taj potez slobodan
            }
        }
    }

    return broj;
}

////////////////////////////////////////////////////////
// PART 1: DEAKTIVIRANJEM
////////////////////////////////////////////////////////
    public void LevelDeaktiviraj()
    {
        // Hides the whole level: buttons, panels, every tile, the hint stars, score pop-ups, score
        // stars, and each dialog (leave level, time's up, no more tiles, level finished, watch
        // out, relaxed mode, skip, first-level explanation, level-completed stars).
        pozadina.SetActive(false);
        okvirAktivnogElementa.SetActive(false);
        backToMainMenu.SetActive(false);
        score.SetActive(false);
        time.SetActive(false);
        skip.SetActive(false);
        hint.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);


        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            miniGameElementi[i].SetActive(false);
        }

        // Both hint star arrays are expected to hold at least 10 objects each.
        for (int j = 0; j < 10; j++)
        {
            zvezdiceHint1[j].SetActive(false);
            zvezdiceHint2[j].SetActive(false);
        }

        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            prikazPoena[i].SetActive(false);

        }
        // Walks a fixed 25600 entries of prikazZvezdicaPoen, so that array must hold at least that
        // many objects. LevelZatamni, LevelFadeIn and LevelFadeOut use the same bound.
        for (int i = 0; i < 25600; i++)
        {
            prikazZvezdicaPoen[i].SetActive(false);
        }

        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);

        timesUpPozadina.SetActive(false);
        timesUpTryAgain.SetActive(false);
        noMoreAvailableTilesPozadina.SetActive(false);
        noMoreAvailableTilesTryAgain.SetActive(false);
        levelFinishedPozadina.SetActive(false);
        levelFinishedContinue.SetActive(false);

        watchOutPozadina.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutStrelica.SetActive(false);
        relaxedModePozadina.SetActive(false);
        relaxedModeOK.SetActive(false);

        skipPozadina.SetActive(false);
        skipSkip.SetActive(false);
        skipResume.SetActive(false);

        slikaZaLevelTimedRelaxedMode.SetActive(false);
        objasnjenjePrviNivoPozadina.SetActive(false);
        objasnjenjePrviNivoOK.SetActive(false);

        zvezdica1Velika.SetActive(false);
        zvezdica1VelikaGhost.SetActive(false);
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }
        slikaZaTextLevelCompleted.SetActive(false);
    }

    /// <summary>
    /// timeOfAnimationFadeIn drives both LevelFadeIn and LevelFadeOut, so it must be reset to zero
    /// before either fade starts; otherwise the fade begins part-way through or ends at once.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0.0f;
    }
////////////////////////////////////////////////////////
// PART 1: END
////////////////////////////////////////////////////////

////////////////////////////////////////////////////////
// PART 2: FADE IN LEVEL
////////////////////////////////////////////////////////
	public void LevelZatamni()
	{
	    // Sets every level sprite, tile, score pop-up and star to fully transparent black, and
	    // then each text. This is the starting state for LevelFadeIn, which raises colour and
	    // alpha together.
	    pozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		okvirAktivnogElementa.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		score.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		time.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		skip.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		hint.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
		{
		    miniGameElementi[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		}

		for (int j = 0; j < 10; j++)
		{
		    zvezdiceHint1[j].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		    zvezdiceHint2[j].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
		{
		    prikazPoena[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 25600; i++)
		{
		    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		// Texts are set separately because they are UI text colours, not renderer materials.
		textScore.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textTime.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textIspisTekstaTilesRemaining.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textBrojTilesRemaining.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textIspisTekstaMatchesAvailable.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textBrojMatchesAvailable.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
	}

	/// <summary>
	/// Call once per frame after SetTimeOfAnimationFadeInToZero. It returns true once more than
	/// 0.25 s has built up. The value moves linearly from pocetnaVrednost to krajnjaVrednost over
	/// those 0.25 s and is used as grey level and alpha for sprites, and as alpha over white for
	/// the texts.
	/// </summary>
	public bool LevelFadeIn(float pocetnaVrednost, float krajnjaVrednost) {
		bool animacijaZavrsena = false;
		float vrednost, vrednostTextova;
		float xxxPocetnaVrednost = pocetnaVrednost;
		float xxxKrajnjaVrednost = krajnjaVrednost;
		// The same timer field as LevelFadeOut, so the two fades must not run at the same time.
		timeOfAnimationFadeIn += Time.deltaTime;

		// For example, going from 0 to 1 with 0.1 s elapsed gives 0 + 1 * 0.1 / 0.25 = 0.4. At 0.3
		// s it would be 1.2, which the next check clamps.
		vrednost = xxxPocetnaVrednost + (xxxKrajnjaVrednost - xxxPocetnaVrednost) * timeOfAnimationFadeIn / 0.25f;
		// The value is only clamped above, at 1, because a Color channel goes no higher. There is
		// no lower clamp here.
		if (vrednost > 1.0f)
		{
			vrednost = 1.0f;
		}
		vrednostTextova = vrednost;

		// This is checked after the value is computed, so the frame that reports completion still
		// writes the final, clamped colour.
		if (timeOfAnimationFadeIn > 0.25f)
		{
            animacijaZavrsena = true;

		}

	    pozadina.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		okvirAktivnogElementa.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		score.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		time.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		skip.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		hint.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
		{
		    miniGameElementi[i].GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		}

		for (int j = 0; j < 10; j++)
		{
		    zvezdiceHint1[j].GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		    zvezdiceHint2[j].GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		}

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
		{
		    prikazPoena[i].GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);

		}
		for (int i = 0; i < 25600; i++)
		{
		    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		}

        // Texts stay white and only their alpha follows the fade, unlike sprites, whose RGB
        // darkens with it.
        textScore.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);
        textTime.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);
        textIspisTekstaTilesRemaining.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);
        textBrojTilesRemaining.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);
        textIspisTekstaMatchesAvailable.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);
        textBrojMatchesAvailable.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);

		return animacijaZavrsena;
	}

	/// <summary>
	/// Mirror of LevelFadeIn: over 0.25 s on the shared timer, the value falls from
	/// pocetnaVrednostZatamnjenja toward krajnjaVrednostZatamnjenja, and it returns true once that
	/// time has passed.
	/// </summary>
	public bool LevelFadeOut(float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja) {
		bool animacijaZavrsena = false;
		float vrednost, vrednostTextova;
		float xxxPocetnaVrednost = pocetnaVrednostZatamnjenja;
		float xxxKrajnjaVrednost = krajnjaVrednostZatamnjenja;
		timeOfAnimationFadeIn += Time.deltaTime;

		// For example, going from 1 to 0 with 0.1 s elapsed gives 1 - 1 * 0.1 / 0.25 = 0.6. Past
		// 0.25 s the result goes below the target, which the next two clamps catch.
		vrednost = xxxPocetnaVrednost - (xxxPocetnaVrednost - xxxKrajnjaVrednost) * timeOfAnimationFadeIn / 0.25f;
		// First it stops at the requested end value; the second clamp then keeps it from going
		// below 0 even if that end value was negative.
		if (vrednost < xxxKrajnjaVrednost)
        {
            vrednost = xxxKrajnjaVrednost;
        }
        if (vrednost < 0.0f)
        {
            vrednost = 0.0f;
        }
		vrednostTextova = vrednost;

		if (timeOfAnimationFadeIn > 0.25f)
		{
            animacijaZavrsena = true;

		}

	    pozadina.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		okvirAktivnogElementa.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		score.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		time.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		skip.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		hint.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
		{
		    miniGameElementi[i].GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		}

		for (int j = 0; j < 10; j++)
		{
		    zvezdiceHint1[j].GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		    zvezdiceHint2[j].GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		}

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
		{
		    prikazPoena[i].GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);

		}
		for (int i = 0; i < 25600; i++)
		{
		    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednostTextova);
		}

        textScore.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);
        textTime.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);
        textIspisTekstaTilesRemaining.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);
        textBrojTilesRemaining.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);
        textIspisTekstaMatchesAvailable.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);
        textBrojMatchesAvailable.color = new Color(1.0f, 1.0f, 1.0f, vrednostTextova);

		return animacijaZavrsena;
	}
////////////////////////////////////////////////////////
// PART 2: END
////////////////////////////////////////////////////////

////////////////////////////////////////////////////////
// PART 3: IZAZIVANJE DOGADJAJA ZA MOUSE OVER, MOUSE NOT OVER I BUTTON PRESSED
////////////////////////////////////////////////////////
	public bool MouseOver(GameObject xxx)
	{
		// Handles hover over the three level buttons: the hovered button gets its sprite at index
		// 1 and the other two get index 0, so only one button looks hovered at a time. It returns
		// false, and changes nothing, when xxx is not one of the three.
		bool mouseOverModifikovan = false;

		if (backToMainMenu == xxx)
		{
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite; // 1 je OVER
			skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
			hint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			mouseOverModifikovan = true;
		}
		if (skip == xxx)
		{
			skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[1].GetComponent<SpriteRenderer>().sprite; // 1 je OVER
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			hint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			mouseOverModifikovan = true;
		}
		if (hint == xxx)
		{
			hint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite; // 1 je OVER
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
			mouseOverModifikovan = true;
		}

		return mouseOverModifikovan;
	}

	/// <summary>
	/// Puts all three buttons back to their normal sprite at index 0, which is used when the
	/// pointer is over none of them.
	/// </summary>
	public void MouseNotOver()
	{
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
		hint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Maps a pressed level button to its command code: 1009 for back to main menu, 1002 for skip,
	/// 1003 for hint. Any other object gives -10.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx)
	{
		int kodPritisnutogDugmeta = -10; // bilo koja vrednost, npr -10 nece se poklopiti nigde

		if (backToMainMenu == xxx)
		{
			kodPritisnutogDugmeta = 1009;
		}
		if (skip == xxx)
		{
			kodPritisnutogDugmeta = 1002;
		}
		if (hint == xxx)
		{
			kodPritisnutogDugmeta = 1003;
		}

		return kodPritisnutogDugmeta;
	}
////////////////////////////////////////////////////////
// PART 3: END
////////////////////////////////////////////////////////

    public bool AzurirajIznadKojihElemenataJePritisnutoDugme(GameObject xxx)
	{
	    // Called on a press over object xxx. It adds to the pressed-over list each tile that is
	    // that object, is still on the table (state 1), and is currently activatable. It returns
	    // true when xxx is one of the three buttons.
	    bool urediAxtivniElement = false;

        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if (miniGameElementi[i] == xxx && sviPodaci[5 * i] == 1 && indexiElemenataKojiMoguDaSeAktiviraju[i] == true)
            {
                // The list and its count only grow across calls. AzurirajDaJeOtpustenoDugme sets
                // them back to -1 and 0, so each press must be followed by that release handler
                // before the list is read again.
                indexiElemenataIznadKojihJePritisnutoDugme[ukupanBrojElemenataIznadKojihJePritisnutoDugme] = i;
                ukupanBrojElemenataIznadKojihJePritisnutoDugme++;
            }
        }

        // Dodajem if kod ove verzije igre, jer su mi ovi buttonu i dalje aktivni, a nisu i nece se nikada prebaciti u neaktivno, sto se desava kod ostalih elemeneta od kojih nestaju.
        if (xxx == skip || xxx == backToMainMenu || xxx == hint)
        {
            urediAxtivniElement = true;
        }

        return urediAxtivniElement;
	}

    /// <summary>
    /// Resolves the selection when the button is released. A complete pair with equal looks is
    /// removed through PostaviParametreZaPocetakAnimacije. An unequal pair keeps only the newer
    /// tile selected. With a single choice, the frame is shown on it. A release with nothing
    /// pressed clears the selection.
    /// </summary>
    public void AzurirajDaJeOtpustenoDugme()
	{
    	if (drugiAktivniElementPostoji == true)
    	{
    		// Tiles are matched only by their look index in the second slot of their five-int
    		// record, not by position or object.
    		if (sviPodaci[5 * indexPrvogAktivnogElementa + 1] == sviPodaci[5 * indexDrugogAktivnogElementa + 1])
    		{ // IF JEDNAKI SU IZGLEDI
    			PostaviParametreZaPocetakAnimacije(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);

                prviAktivniElementPostoji = false;
                drugiAktivniElementPostoji = false;
                indexPrvogAktivnogElementa = -1;
                indexDrugogAktivnogElementa = -1;

                okvirAktivnogElementa.SetActive(false);
    		} // END IF JEDNAKI SU IZGLEDI
    		else
    		{ // ELSE NISU JEDNAKI IZGLEDI
    			prviAktivniElementPostoji = true;
    			drugiAktivniElementPostoji = false;
    			// The second tile becomes the new first choice, so a wrong second pick starts a
    			// new selection instead of being ignored.
    			indexPrvogAktivnogElementa = indexDrugogAktivnogElementa;
    			indexDrugogAktivnogElementa = -1;

    			okvirAktivnogElementa.SetActive(true);
    			okvirAktivnogElementa.transform.localPosition = new Vector3(trenutnaPozicijaXElementa[indexPrvogAktivnogElementa], trenutnaPozicijaYElementa[indexPrvogAktivnogElementa], 0.0f);
                // Frame sortingOrder is tile index + 1, capped at 255 because removed tiles use
                // 255. For example, tile 7 draws at 7 and its frame at 8.
                int xxxIndex = indexPrvogAktivnogElementa + 1;
                if (xxxIndex > 255)
                {
                    xxxIndex = 255;
                }
    			okvirAktivnogElementa.GetComponent<Renderer>().sortingOrder = xxxIndex;
    		} // END ELSE NISU JEDNAKI IZGLEDI
    	} // END IF DRUGI AKTIVNI ELEMENT POSTOJI
    	else 
    	{ // ELSE DRUGI AKTIVNI ELEMENT NE POSTOJI
            if (prviAktivniElementPostoji == true)
            {
                okvirAktivnogElementa.SetActive(true);
                okvirAktivnogElementa.transform.localPosition = new Vector3(trenutnaPozicijaXElementa[indexPrvogAktivnogElementa], trenutnaPozicijaYElementa[indexPrvogAktivnogElementa], 0.0f);
                int xxxIndex = indexPrvogAktivnogElementa + 1;
                if (xxxIndex > 255)
                {
                    xxxIndex = 255;
                }
                okvirAktivnogElementa.GetComponent<Renderer>().sortingOrder = xxxIndex;
            }
            else
            {
                okvirAktivnogElementa.SetActive(false);
            }
        } // END ELSE DRUGI AKTIVNI ELEMENT NE POSTOJI

        // This runs after the pair check. If the press hit no selectable tile (count 0), any
        // earlier selection is dropped, even when the first branch just kept or moved it.
        if (ukupanBrojElemenataIznadKojihJePritisnutoDugme == 0)
        {
            prviAktivniElementPostoji = false;
            drugiAktivniElementPostoji = false;
            indexPrvogAktivnogElementa = -1;
            indexDrugogAktivnogElementa = -1;

            okvirAktivnogElementa.SetActive(false);
        }

        // Empties the pressed-over list for the next press. Entries are reset to -1 so that old
        // indices are never read as hits.
        ukupanBrojElemenataIznadKojihJePritisnutoDugme = 0;
        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            indexiElemenataIznadKojihJePritisnutoDugme[i] = -1;
        }
    }

    /// <summary>
    /// Removes a matched pair. It zeroes both five-int records, so state 0 means off the table. It
    /// clears the selection, starts the score and tile fly-off animations, and recomputes the
    /// remaining-tile and available-match counters and their texts.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacije(int indAktEl1, int indAktEl2)
	{
        // Zeroing the first slot is what LevelCompleted,
        // AzurirajIznadKojihElemenataJePritisnutoDugme and the tile count below use to treat these
        // tiles as removed.
        sviPodaci[5 * indAktEl1] = 0;
        sviPodaci[5 * indAktEl1 + 1] = 0;
        sviPodaci[5 * indAktEl1 + 2] = 0;
        sviPodaci[5 * indAktEl1 + 3] = 0;
        sviPodaci[5 * indAktEl1 + 4] = 0;
        sviPodaci[5 * indAktEl2] = 0;
        sviPodaci[5 * indAktEl2 + 1] = 0;
        sviPodaci[5 * indAktEl2 + 2] = 0;
        sviPodaci[5 * indAktEl2 + 3] = 0;
        sviPodaci[5 * indAktEl2 + 4] = 0;

		prviAktivniElementPostoji = false;
		drugiAktivniElementPostoji = false;
		indexPrvogAktivnogElementa = -1;
		indexDrugogAktivnogElementa = -1;

		// Each removed tile starts its own score pop-up and star trail at its position.
		PostaviParametreZaPocetakAnimacijePoena(indAktEl1);
		PostaviParametreZaPocetakAnimacijePoena(indAktEl2);

        // 255 draws the leaving tiles above all others, whose sortingOrder is at most their own
        // index.
        miniGameElementi[indAktEl1].GetComponent<Renderer>().sortingOrder = 255;
        miniGameElementi[indAktEl2].GetComponent<Renderer>().sortingOrder = 255;

        // Counts zeroed tiles among this level's slots only. For example, with 36 tiles and 10
        // already removed, the remaining-tiles text shows 36 - 10 = 26, and imaElemenataNaStolu is
        // true while that difference is above zero.
        int brojPreostalihTilesaUStanjuFalse = 0;
        int iBrojac;
        for (iBrojac = 0; iBrojac < brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou; iBrojac++)
        {
            if (sviPodaci[5 * iBrojac] == 0)
            {
                brojPreostalihTilesaUStanjuFalse++;
            }
        }
        if (brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou - brojPreostalihTilesaUStanjuFalse > 0)
        {
            imaElemenataNaStolu = true;
        }
        else
        {
            imaElemenataNaStolu = false;
        }
        textBrojTilesRemaining.text = Convert.ToString(brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou - brojPreostalihTilesaUStanjuFalse);

        // postavljena animacija
        animiranjeNadjenogElementa = true;

        // Each tile gets its own phase-1 timer, so pairs removed quickly one after another animate
        // on their own.
        animacija1UTokuElementi[indAktEl1] = true;
        timeOfAnimation1Elementi[indAktEl1] = 0.0f;
        animacija1UTokuElementi[indAktEl2] = true;
        timeOfAnimation1Elementi[indAktEl2] = 0.0f;

        // OsvetliElementeKojiMoguDaSeAktiviraju and VratiBrojPreostalihMogucihPoteza both read
        // indexiElemenataKojiMoguDaSeAktiviraju, so they run after
        // IzracunajKojiIndexiElemenataMoguDaSeAktiviraju, once the pair is already off the table.
        IzracunajKojiIndexiElemenataMoguDaSeAktiviraju();
        OsvetliElementeKojiMoguDaSeAktiviraju();
        
        // imaMogucihPoteza is false only when no pair of activatable tiles shares a look.
        int brojPreostalihMogucihPoteza = VratiBrojPreostalihMogucihPoteza();
        if (brojPreostalihMogucihPoteza == 0)
        {
            imaMogucihPoteza = false;
        }
        else
        {
            imaMogucihPoteza = true;
        }
        textBrojMatchesAvailable.text = Convert.ToString(brojPreostalihMogucihPoteza);
	}

	/// <summary>
	/// Runs once per frame to move removed tiles. In phase 1 a tile slides right by up to 67 units
	/// and fades to transparent over UKUPNO_VREME_ANIMIRANJA_1. Once that time is exceeded it
	/// enters phase 2, and is hidden in that same iteration. animiranjeNadjenogElementa is then
	/// recomputed as whether any tile is still animating.
	/// </summary>
	public void AnimirajNadjenePredmete()
	{
    	for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) 
    	{ // FOR
    		if (animacija1UTokuElementi[i] == true) 
    	    {
    	    	timeOfAnimation1Elementi[i] += Time.deltaTime;
    		    // At this point the tile switches to phase 2. The phase-2 check comes next in the
    		    // same loop pass, so the tile is deactivated on this same frame.
    		    if (timeOfAnimation1Elementi[i] > UKUPNO_VREME_ANIMIRANJA_1) 
    		    {
    			    timeOfAnimation1Elementi[i] = 0.0f;
    			    animacija1UTokuElementi[i] = false;
        			animacija2UTokuElementi[i] = true;
    			    timeOfAnimation2Elementi[i] = 0.0f;
    		    } // END IF ANIMACIJA PROSLA
    		    else 
    		    {
    			    // IF ANIMACIJA U TOKU
    			    float vrednostX = 67.0f * timeOfAnimation1Elementi[i] / UKUPNO_VREME_ANIMIRANJA_1;
    			    // For example, halfway through, the tile is 33.5 units right of its resting x
    			    // and at alpha 0.5.
    			    float opacity = 1.0f - timeOfAnimation1Elementi[i] / UKUPNO_VREME_ANIMIRANJA_1;
    			    if (opacity < 0.0f)
    			    {
    			        opacity = 0.0f;
    			    }
    			    // The base position comes from trenutnaPozicijaXElementa and
    			    // trenutnaPozicijaYElementa, so the offset never builds up across frames.
    			    miniGameElementi[i].transform.localPosition = new Vector3(trenutnaPozicijaXElementa[i] + vrednostX, trenutnaPozicijaYElementa[i], 1.0f);
    			    miniGameElementi[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, opacity);

    		    } // END ELSE ANIMACIJA U TOKU
    	    } // END IF ANIMACIJA JE U TOKU

    	    if (animacija2UTokuElementi[i] == true) 
    	    {
    			timeOfAnimation2Elementi[i] = 0.0f;
    			animacija2UTokuElementi[i] = false;
    		    timeOfAnimation1Elementi[i] = 0.0f;

                miniGameElementi[i].SetActive(false);
    	    } // END IF ANIMACIJA 2 U TOKU 
    	} // END FOR

        // Cleared first and set again if any tile still has either phase flag. It ends false once
        // every removed tile has been hidden.
        animiranjeNadjenogElementa = false;
        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if (animacija1UTokuElementi[i] == true)
    	    {
    		    animiranjeNadjenogElementa = true;
            }
            if (animacija2UTokuElementi[i] == true)
            {
    		    animiranjeNadjenogElementa = true;
            }
        }
	}

    /// <summary>
    /// Starts the score pulse; AnimirajScore then runs it frame by frame from zero.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
	{
    	animiranjeScore = true;
    	timeOfAnimationScore = 0.0f;
	}

	/// <summary>
	/// Over 0.5 s the score font size follows 40 * (1 + 0.5 * sin(3.14 * t / 0.5)). It rises from
	/// 40 to about 60 at t = 0.25 and falls back, then is set exactly to 40 when it ends.
	/// </summary>
	public void AnimirajScore()
	{
		if (animiranjeScore == true) 
		{
			timeOfAnimationScore += Time.deltaTime;
			if (timeOfAnimationScore > 0.5f) 
			{
				// ANIMACIJA PROSLA TO JE if
				timeOfAnimationScore = 0.0f;
				animiranjeScore = false;
                textScore.fontSize = 40;
			} // END IF ANIMACIJA PROSLA TO JE
			else 
			{
			    // ELSE ANIMACIJA U TOKU
			    float vrednost = 1.0f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                // The cast truncates. For example, a factor of 1.25 gives size 50.
                textScore.fontSize = (int)(vrednost * 40.0f);
			} // END ELSE ANIMACIJA U TOKU
		} // END IF animiranjeScore == true
	}

    /// <summary>
    /// Updates the clock text every frame. Relaxed mode (currentPlayerTimedRelaxedMode == 1) only
    /// shows stringRELAXED. Otherwise the float time left drops by the frame time until
    /// LevelCompleted reports no tile left, after which the clock freezes.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            if (LevelCompleted() == false)
            {
                // The float holds the exact time left; the int copy is truncated for display, so
                // 12.9 s shows as 12.
                currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
                currentPlayerPreostaloVreme = (int)(currentPlayerFloatPreostaloVreme);
                string xxxTimeMinuti;
                string xxxTimeSekundi;
                int sekundiJedinice;
                int sekundiDesetice;
                int minutiJedinice;
                int minutiDesetice;
                // For example, 125 s gives minutes 2 and seconds 5, which are written as digit
                // pairs "02" and "05", so the text ends "02:05".
                int sekundi = currentPlayerPreostaloVreme % 60;
                int minuti = currentPlayerPreostaloVreme / 60;
                sekundiJedinice = sekundi % 10;
                sekundiDesetice = sekundi / 10;
                minutiJedinice = minuti % 10;
                minutiDesetice = minuti / 10;
                xxxTimeMinuti = Convert.ToString(minutiDesetice) + Convert.ToString(minutiJedinice);
                xxxTimeSekundi = Convert.ToString(sekundiDesetice) + Convert.ToString(sekundiJedinice);
                textTime.text = stringTimeDveTacke + xxxTimeMinuti + ":" + xxxTimeSekundi;
            }
        }
    }

    /// <summary>
    /// True only when no slot among all UKUPAN_BROJ_ELEMENATA has state 1; removed tiles have state
    /// 0 after PostaviParametreZaPocetakAnimacije.
    /// </summary>
    public bool LevelCompleted()
    {
        bool levelCompleted = true;

        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if (sviPodaci[5 * i] == 1)
            {
                levelCompleted = false;
            }
        }

        return levelCompleted;
    }

    /// <summary>
    /// Turns the pressed-over list into a selection. With no first choice, the first listed tile
    /// becomes it and the frame is shown there. With a first choice and exactly one pressed tile,
    /// that tile becomes the second choice, unless it is the same tile, which keeps only the first.
    /// Both flags set means AzurirajDaJeOtpustenoDugme will compare the two on release.
    /// </summary>
    public void NadjiAktivniElement()
	{
		//NADJI PRVI KLIK odnosno NADJI AKTIVNI element
        if (indexPrvogAktivnogElementa > -1)
        {
            // When a first choice exists, a press over zero or several tiles leaves the selection
            // unchanged here.
            if (ukupanBrojElemenataIznadKojihJePritisnutoDugme == 1)
            {
                indexDrugogAktivnogElementa = indexiElemenataIznadKojihJePritisnutoDugme[0];
                // Pressing the already selected tile again does not deselect it; it just keeps the
                // frame on it.
                if (indexPrvogAktivnogElementa == indexDrugogAktivnogElementa)
                {
                    indexDrugogAktivnogElementa = -1;
                    prviAktivniElementPostoji = true;
                    drugiAktivniElementPostoji = false;

                    okvirAktivnogElementa.SetActive(true);
            		okvirAktivnogElementa.transform.localPosition = new Vector3(trenutnaPozicijaXElementa[indexPrvogAktivnogElementa], trenutnaPozicijaYElementa[indexPrvogAktivnogElementa], 0.0f);
                    int xxxIndex = indexPrvogAktivnogElementa + 1;
                    if (xxxIndex > 255)
                    {
                        xxxIndex = 255;
                    }
            		okvirAktivnogElementa.GetComponent<Renderer>().sortingOrder = xxxIndex;
                }
                else
                {
    				prviAktivniElementPostoji = true;
    				drugiAktivniElementPostoji = true;
                    // The frame is hidden while a pair is pending; the release handler either
                    // removes the pair or shows the frame on the new first choice.
                    okvirAktivnogElementa.SetActive(false);
                }
            }
        } // END IF InxPrvogAktElementa > -1
        else
        { // ELSE InxPrvogAktElementa == -1
            // When several tiles were hit, only the first one recorded is chosen.
            if (ukupanBrojElemenataIznadKojihJePritisnutoDugme >= 1)
            {
                indexPrvogAktivnogElementa = indexiElemenataIznadKojihJePritisnutoDugme[0];
                indexDrugogAktivnogElementa = -1;
                prviAktivniElementPostoji = true;
                okvirAktivnogElementa.SetActive(true);
        		okvirAktivnogElementa.transform.localPosition = new Vector3(trenutnaPozicijaXElementa[indexPrvogAktivnogElementa], trenutnaPozicijaYElementa[indexPrvogAktivnogElementa], 0.0f);
                int xxxIndex = indexPrvogAktivnogElementa + 1;
                if (xxxIndex > 255)
                {
                    xxxIndex = 255;
                }
        		okvirAktivnogElementa.GetComponent<Renderer>().sortingOrder = xxxIndex;
            }
            else
            {
                indexPrvogAktivnogElementa = -1;
                indexDrugogAktivnogElementa = -1;
                prviAktivniElementPostoji = false;
                okvirAktivnogElementa.SetActive(false);
            }
        } // ELSE InxPrvogAktElementa == -1
	}

    /// <summary>
    /// Starts the score pop-up for tile index at the tile's position, heading for the fixed point
    /// (-839, 534). It also starts the first star of that tile's trail. Star arrays are split into
    /// blocks of MAX_BROJ_ZVEZDICA_PO_POENU entries per tile, so this tile's first star is at
    /// MAX_BROJ_ZVEZDICA_PO_POENU * index.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int index)
    {
        // The start point is read before the tile moves, because
        // PostaviParametreZaPocetakAnimacije calls this before the tile's fly-off begins.
        pocetnaPozicijaXPoen[index] = trenutnaPozicijaXElementa[index];
        pocetnaPozicijaYPoen[index] = trenutnaPozicijaYElementa[index];
        krajnjaPozicijaXPoen[index] = -839.0f;
        krajnjaPozicijaYPoen[index] = 534.0f;
        prikazPoena[index].transform.localPosition = new Vector3(pocetnaPozicijaXPoen[index], pocetnaPozicijaYPoen[index], 1.0f);

        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeni[index] = true;
	    timeOfAnimationPoeni[index] = 0.0f;
	    prikazPoena[index].SetActive(true);

        animacijaUTokuZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index] = true;
	    timeOfAnimationZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index] = 0.0f;
        // The delay before the next star is random, between
        // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN and that value plus
        // DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN.
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[index] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[index] = 0.0f;
        // The star counter within this tile's block starts again at 0, with the first star already
        // placed at slot 0.
        indexRednogBrojaZvezdice[index] = 0;
        // The scale falls between MIN_SCALE_ZVEZDICA_POEN and twice that value.
        scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index] = MIN_SCALE_ZVEZDICA_POEN + UnityEngine.Random.Range(0.0f, MIN_SCALE_ZVEZDICA_POEN);
        // The first star starts up to 20 units left or right of the pop-up start.
        aktuelnaPozicijaXZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index] = pocetnaPozicijaXPoen[index] + UnityEngine.Random.Range(-20.0f,
                                                                                                                20.0f);
        // Vertical jitter is only from -20 to 0, so the first star starts level with or below the
        // pop-up, never above it.
        aktuelnaPozicijaYZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index] = pocetnaPozicijaYPoen[index] + UnityEngine.Random.Range(-20.0f,
                                                                                                                0.0f);
        ZVEZDICA_POEN_ALPHA[MAX_BROJ_ZVEZDICA_PO_POENU * index] = 1.0f;
        prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index].SetActive(true);
        prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index],
                                                                                                     aktuelnaPozicijaYZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index], 1.0f);
        prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index].transform.localScale = new Vector3(scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index],
                                                                                                  scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index], 1.0f);
    }

} // END MiniGame07
