using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour
{
    /// <summary>
    /// Puts the level back at full view: zoom values go to 1.0 before any transform is written,
    /// because every scale below is taken from them. Items are then moved back to their starting
    /// coordinates. The last step switches off the hidden camera so that everything shows on the
    /// main camera.
    /// </summary>
    public void IskljuciZumiranje()
    {
        //Potrebni brojevi da bi nivo bio vidljiv u celosti:
        vrednostZumiranja = 1.0f;
        // The hidden location has its own zoom value. It is reset too, so that its items, hint
        // stars and score markers go back to scale 1.0.
        vrednostZumiranjaSkrivenaLokacija = 1.0f;

        //Iskljucujem zumiranje:
        zumiranjeUkljuceno = false;
        // Both zoom flags are cleared, so neither the main scene nor the hidden location stays in
        // zoom mode.
        zumiranjeUkljucenoSkrivenaLokacija = false;

        //Potrebne promenljive:
        int indexZoomIn = 0;
        // Both indices are 0, so both zoom buttons get the first sprite of mustraZoomIn.
        int indexZoomInSkrivenaLokacija = 0;

        //Lepo postavljam level da bude vidljiv u celosti, da nema prikaza zooma, tako sto inicijalizujem promenljive:
        InicijalizujPromenljiveZaAnimaciju();
        // The animation and score variables are initialised before the positions below are
        // written.
        InicijalizujPromenljiveZaPoene();

        //Postavljam sve predmete i skrivenu pozadinu na koordinate prikaza u celosti - ovim kodom se ti predmeti i pozadina vracaju na polazno mesto:
        PreuzmiPocetnePozicijePredmeta();
        // Starting item positions are loaded before the loops that read PREDMET_KOORDINATA_X and
        // PREDMET_KOORDINATA_Y.
        PostaviSkaliranjeIspisaPredmeta();

        //x ose:

        //Postavljam pozadinu i skrivenu pozadinu na koordinate prikaza u celosti:
        pozadinaCentarXOsa = 0.0f;
        // A centre of 0 puts the main background in full view.
        skrivenaPozadinaCentarXOsa = 0.0f;
       
        //y ose:

        //Postavljam pozadinu i skrivenu pozadinu na koordinate prikaza u celosti:
        pozadinaCentarYOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;

        //Postavljam poziciju pozadine i skrivene pozadine:
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, JEDNO);
        // The hidden background is placed further along x by the hidden camera's offset. The items
        // at indices TRIDESET and above get the same shift.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, JEDNO);

        //Postavljam skaliranje pozadine i skrivene pozadine:
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDNO);

        //Postavljam boju za zoom-ovanje dugmeta zoomIn:
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;

        //Postavljam boju za zoom-ovanje dugmeta zoomIn na skrivenoj lokaciji:
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;

        //Da bi se pozicioniralo svih 30 predmeta u pozadini:
        for (int j = 0; j < TRIDESET; j++)
        {
            //Postavljam poziciju predmeta - ovim prelazim na obicnu kameru:
            predmeti[j].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[j], PREDMET_KOORDINATA_Y[j], JEDNO);

            //Postavljam skaziranje predmeta - ovim prelazim na obicnu kameru:
            predmeti[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);

            //Postavljam poziciju predmeta koji se vide - povezana sa obicnom kamerom:
            predmetiCeli[j].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[j], PREDMET_KOORDINATA_Y[j], JEDNO);

            //Postavljam skaziranje predmeta koji se vide - povezana sa obicnom kamerom:
            predmetiCeli[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);
        }

        //Da bi se pozicioniralo svih 10 predmeta na skrivenoj pozadini:
        for (int j = TRIDESET; j < TRIDESET + DESET; j++)
        {
            //Postavljam poziciju predmeta - ovim prelazim na skrivenu kameru:
            predmeti[j].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[j], JEDNO);

            //Postavljam skaziranje predmeta - ovim prelazim na skrivenu kameru:
            predmeti[j].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDNO);

            //Postavljam poziciju predmeta koji se vide - povezana sa skrivenom kamerom:
            predmetiCeli[j].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[j], JEDNO);

            //Postavljam skaziranje predmeta koji se vide - povezana sa skrivenom kamerom:
            predmetiCeli[j].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDNO);
        }

        //Da bi se pozicionirala preostala 3 srca u pozadini:
        for (int j = 0; j < TRI; j++)
        {
            //Postavljac poziciju srca:
            srce[j].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[j], SRCE_KOORDINATA_Y[j], JEDNO);

            //Postavljam skaliranje srca:
            srce[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);

            //Postavljam poziciju srca koja se vide - povezana sa obicnom kamerom:
            srceCelo[j].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[j], SRCE_KOORDINATA_Y[j], JEDNO);

            //Postavljam skaliranje srca koja se vide - povezana sa obicnom kamerom:
            srceCelo[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);
        }

        //Da bi se pozicionirala preostala 3 sidra u pozadini:
        for (int j = 0; j < TRI; j++)
        {
            //Postavljac poziciju sidra:
            sidro[j].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[j], SIDRO_KOORDINATA_Y[j], JEDNO);

            //Postavljam skaliranje sidra:
            sidro[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);

            //Postavljam poziciju sidra koja se vide - povezana sa obicnom kamerom:
            sidroCelo[j].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[j], SIDRO_KOORDINATA_Y[j], JEDNO);

            //Postavljam skaliranje sidra koja se vide - povezana sa obicnom kamerom:
            sidroCelo[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);
        }

        //Postavljam poziciju i skaliranje porta do skrivene pozadine:
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, JEDNO);
        // The port scales with the main zoom value, which is 1.0 here.
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);

        //Postavljam poziciju i skaliranje kruga za prelazak preko porta do skrivene pozadine:
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, JEDNO);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);

        //Da bi se pozicioniralo svih 30 krugova u pozadini:
        for (int j = 0; j < TRIDESET; j++)
        {
            //Postavljam poziciju kruga za varanje predmeta - ovim prelazim na obicnu kameru:
            krugZaVaranje[j].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[j], PREDMET_KOORDINATA_Y[j], JEDNO);

            //Postavljam skaziranje kruga za varanje predmeta - ovim prelazim na obicnu kameru:
            krugZaVaranje[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);
        }

        //Da bi se pozicioniralo svih 10 krugova na skrivenoj pozadini:
        for (int j = TRIDESET; j < TRIDESET + DESET; j++)
        {
            //Postavljam poziciju kruga za varanje predmeta - ovim prelazim na skrivenu kameru:
            krugZaVaranje[j].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[j], JEDNO);

            //Postavljam skaziranje kruga za varanje predmeta:
            krugZaVaranje[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);
        }

        //Da bi se pozicionirale 8 zvezdice za predmete:
        for (int j = 0; j < OSAM; j++)
        {
            //Postavljac poziciju hint-zvezdice:
            //Postavljam da se ne vidi uopste (ova zvezdica je ovde u pozadini jer nema mesta gde bi bilo safe):
            zvezdicaZaHint[j].transform.localPosition = new Vector3(-923.0f, -486.0f, JEDNO);

            //Postavljam skaliranje hint-zvezdice:
            zvezdicaZaHint[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);

            //Postavljam da se ne vidi uopste (ovde je vise mesta):
            zvezdicaZaHintSkriveneLokacije[j].transform.localPosition = new Vector3(9077.0f, -486.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDNO);

            //Postavljam skaliranje hint-zvezdice za skrivenu lokaciju:
            zvezdicaZaHintSkriveneLokacije[j].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDNO);
        }

        //Da bi se pozicionirao prikaz broja poena:
        for (int j = 0; j < 40; j++)
        {
            //Postavljac poziciju prikaza poena i skaliranje prikaza poena:
            prikazPoena[j].transform.localPosition = new Vector3(POEN_KOORDINATA_X[j], POEN_KOORDINATA_Y[j], JEDNO);
            // prikazPoena and prikazPoenaSkrivenaLokacija must each hold at least 40 entries,
            // because this loop has a fixed bound.
            prikazPoena[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);

            //Postavljam poziciju i skaliranje prikaza poena na skrivenoj lokaciji:
            prikazPoenaSkrivenaLokacija[j].transform.localPosition = new Vector3(POEN_KOORDINATA_X[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[j] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDNO);
            // The hidden-location copy is shifted by the camera x offset and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, matching the other hidden-location markers.
            prikazPoenaSkrivenaLokacija[j].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDNO);
        }

        //Da bi se pozicionirali brojevi poena za srce:
        for (int j = 0; j < TRI; j++)
        {
            //Postavljam poziciju i skaliranje broja bodova za srce:
            prikazPoenaSrce[j].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[j], POEN_SRCE_KOORDINATA_Y[j], JEDNO);
            prikazPoenaSrce[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);

            //Postavljam poziciju kruga za varanje za srce:
            krugZaVaranjeSrce[j].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[j], SRCE_KOORDINATA_Y[j], JEDNO);
        }

        //Da bi se pozicionirali brojevi poena za sidro:
        for (int j = 0; j < TRI; j++)
        {
            //Postavljam poziciju i skaliranje broja bodova za sidro:
            prikazPoenaSidro[j].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[j], POEN_SIDRO_KOORDINATA_Y[j], JEDNO);
            prikazPoenaSidro[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);

            //Postavljam poziciju kruga za varanje za sidro:
            krugZaVaranjeSidro[j].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[j], SIDRO_KOORDINATA_Y[j], JEDNO);
        }

        //Da bi se pozicionirale zvezdice za bodove:
        for (int j = 0; j < 4000; j++)
        {
            //Postavljam poziciju i skaliranje svake zvezdice:
            prikazZvezdicaPoen[j].transform.localPosition = new Vector3(0.0f, 0.0f, JEDNO);
            // Point stars are gathered at the origin at scale 1.0.
            prikazZvezdicaPoen[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);

            //Postavljam poziciju i skaliranje svake zvezdice:
            prikazZvezdicaPoenSkrivenaLokacija[j].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDNO);
            // The hidden-location stars are gathered at the hidden camera's origin: x offset, and
            // y moved down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            prikazZvezdicaPoenSkrivenaLokacija[j].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDNO);
        }

        //Da bi se pozicionirale zvezdice bodova za srce:
        for (int j = 0; j < 600; j++)
        {
            //Postavljam poziciju i skaliranje svake zvezdice:
            prikazZvezdicaPoenSrce[j].transform.localPosition = new Vector3(0.0f, 0.0f, JEDNO);
            // The heart and anchor star arrays must each hold at least 600 entries, because the
            // loop bound is fixed.
            prikazZvezdicaPoenSrce[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);
        }

        //Da bi se pozicionirale zvezdice bodova za sidro:
        for (int j = 0; j < 600; j++)
        {
            //Postavljam poziciju i skaliranje svake zvezdice:
            prikazZvezdicaPoenSidro[j].transform.localPosition = new Vector3(0.0f, 0.0f, JEDNO);
            prikazZvezdicaPoenSidro[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDNO);
        }

        //Ugasimo skrivenu kameru da bi svi novi prikazi bili na glavnoj kameri:
        UgasiSkrivenuKameru();
    }

    //Ova metoda ti kaze da li je mouse iznad dugmeta LeaveCurrentLevel:
    public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        //Potrebna promenljiva:
        bool mouseOverAnyButton = false;

        //Da li je na dugmetu Yes:
        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            //Secene se boje:
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[JEDNO].GetComponent<SpriteRenderer>().sprite;
            // The hovered button switches to its highlighted sprite (index JEDNO) on both copies.
            // The other button is set back to normal so that only one is highlighted.
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[JEDNO].GetComponent<SpriteRenderer>().sprite;

            //Vraca se sve na boje da ne bude nista zooma slucajno:
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[NULA].GetComponent<SpriteRenderer>().sprite;
            // Without this reset, moving straight from No to Yes would leave both buttons
            // highlighted.
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[NULA].GetComponent<SpriteRenderer>().sprite;

            //Aktiviranje promenljive:
            mouseOverAnyButton = true;
        }

        //Da li je na dugmetu No:
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            //Secene se boje:
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[JEDNO].GetComponent<SpriteRenderer>().sprite;
            // Same as for Yes, mirrored: No is highlighted and Yes goes back to normal.
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[JEDNO].GetComponent<SpriteRenderer>().sprite;

            //Vraca se sve na boje da ne bude nista zooma slucajno:
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[NULA].GetComponent<SpriteRenderer>().sprite;
            // Without this reset, moving straight from Yes to No would leave both buttons
            // highlighted.
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[NULA].GetComponent<SpriteRenderer>().sprite;

            //Aktiviranje promenljive:
            mouseOverAnyButton = true;
        }

        //Vrednost koja ti govori ko moze da se pritisne:
        return mouseOverAnyButton;
    }

    //Ova metoda brise prikaz zooma kada mouse nije ni na jednom dugmetu LeaveCurrentLevel-a:
    public void MouseNotOverLeaveCurrentLevel()
    {
        //Skidas zoom-ovanje sa dugmeta koje je bilo true:
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[NULA].GetComponent<SpriteRenderer>().sprite;
        // Both buttons and both copies go back to the normal sprite (index NULA). This runs
        // whether or not either button was highlighted.
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[NULA].GetComponent<SpriteRenderer>().sprite;

        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[NULA].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[NULA].GetComponent<SpriteRenderer>().sprite;
    }

    //Ova metoda vraca vrednost dugmeta koje jepritisnuto za LeaveCurrentLevel:
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        //Potrebna promenljiva:
        int pritisnutoDugme = 0; 

        //Da li je pritisnuto dugme Yes:
        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            //Aktiviranje promenljive:
            pritisnutoDugme = JEDNO;
        }

        //Da li je pritisnuto dugme No:
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            //Aktiviranje promenljive:
            pritisnutoDugme = DVA;
        }

        //Da bi metoda vratila 0 ili 1 ili 2 shodno izboru:
        return pritisnutoDugme;
    }

    //Ova metoda postavlja da je animacija tek krenula za prelazak na ovaj meni:
    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        // This timer is shared by the fade-in and the fade-out of this menu. It must be reset
        // before each of them. Otherwise the second fade starts with more than 0.25 s already
        // counted and reports itself finished on its first frame.
        timeOfAnimationLeaveCurrentLevel = 0.0f;
    }

    //Ova metoda radi animaciju unapred kada se ulazi u ovaj meni, tj. pozadina ovog menija sve vise postaje uocljiva:
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        //Potrebna promenljiva:
        bool animacijaJeZavrsena = false;

        //Pocinje od nule za prelazak na meni i kalkulise se za 0.25s da se prebaci:
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        // The fade runs over 0.25 seconds of accumulated frame time. Its progress is t / 0.25. For
        // example, after 0.1 s the progress is 0.4, so the renderers get colour (0.4, 0.4, 0.4,
        // 0.4) and the texts get 40% of their final colour and alpha.
        float proporcijaVremena = timeOfAnimationLeaveCurrentLevel / 0.25f;
        // Progress is clamped at JEDNO so that frames after the 0.25 s mark do not push colour or
        // alpha past the final value.
        if (proporcijaVremena > JEDNO)
        {
            proporcijaVremena = JEDNO;
        }
        // fazeColor always equals proporcijaVremena here. Alpha therefore rises in step with
        // brightness.
        float fazeColor = proporcijaVremena;

        //Da je gotova animacija:
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            // The test is strict, so a frame landing exactly on 0.25 s still returns false.
            // Completion is reported on the first frame after the limit, when progress is already
            // clamped.
            animacijaJeZavrsena = true;
        }

        //Pozadina pri prikazu je polu-transparentna:
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        // Every menu object has a copy placed for the hidden location. Both copies get the same
        // colour each frame so that the menu looks the same whichever camera is showing.
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);

        //Naslovu se puni boja prozracnim modom:
        float novired = zavrsniColorNaslov.r * proporcijaVremena;
        // The title (index NULA) is scaled toward its own final colour. Rows 1 to DESET-1 use the
        // text colour in the loop below.
        float novigreen = zavrsniColorNaslov.g * proporcijaVremena;
        float noviblue = zavrsniColorNaslov.b * proporcijaVremena;
        float novialfa = zavrsniColorNaslov.a * fazeColor;
        textUMeniju[NULA].color = new Color(novired, novigreen, noviblue, novialfa);
        textUMenijuSkrivenaLokacija[NULA].color = new Color(novired, novigreen, noviblue, novialfa);

        //Textovima se puni boja prozracnim modom:
        for (int i = 1; i < DESET; i++)
        {
            // The loop starts at 1 because index NULA is the title and was coloured above. The
            // arrays must hold at least DESET entries.
            novired = zavrsniKolorText.r * proporcijaVremena;
            novigreen = zavrsniKolorText.g * proporcijaVremena;
            noviblue = zavrsniKolorText.b * proporcijaVremena;
            novialfa = zavrsniKolorText.a * fazeColor;
            textUMeniju[i].color = new Color(novired, novigreen, noviblue, novialfa);
            textUMenijuSkrivenaLokacija[i].color = new Color(novired, novigreen, noviblue, novialfa);
        }

        //Metoda javlja da li je gotova:
        return animacijaJeZavrsena;
    }

    //Ova metoda radi animaciju unazad kada se izadje iz ovog menija, tj. ovaj meni nestaje sa ekrana:
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        //Potrebna promenljiva:
        bool animacijaJeZavrsena = false;

        //Pocinje od nule za prelazak na meni i kalkulise se za 0.25s da se prebaci:
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        // The fade-out reverses the progress: JEDNO - t / 0.25. For example, after 0.1 s it is
        // JEDNO - 0.4. Clamping at 0 keeps colour and alpha from going negative once 0.25 s have
        // passed.
        float proporcijaVremena = JEDNO-timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (proporcijaVremena < 0.0f)
        {
            proporcijaVremena = 0.0f;
        }
        float fazeColor = proporcijaVremena;

        //Da je gotova animacija:
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            // Completion is reported only after 0.25 s. Hiding the objects earlier would cut the
            // fade short.
            animacijaJeZavrsena = true;
        }

        //Pozadina pri prikazu je polu-transparentna:
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);

        //Naslovu se puni boja prozracnim modom:
        float novired = zavrsniColorNaslov.r * proporcijaVremena;
        // Alpha fades with the same progress as the colour channels, so the title disappears in
        // step with the background.
        float novigreen = zavrsniColorNaslov.g * proporcijaVremena;
        float noviblue = zavrsniColorNaslov.b * proporcijaVremena;
        float novialfa = zavrsniColorNaslov.a * proporcijaVremena;
        textUMeniju[NULA].color = new Color(novired, novigreen, noviblue, novialfa);
        textUMenijuSkrivenaLokacija[NULA].color = new Color(novired, novigreen, noviblue, novialfa);

        //Textovima se puni boja prozracnim modom:
        for (int i = 1; i < DESET; i++)
        {
            novired = zavrsniKolorText.r * proporcijaVremena;
            novigreen = zavrsniKolorText.g * proporcijaVremena;
            noviblue = zavrsniKolorText.b * proporcijaVremena;
            novialfa = zavrsniKolorText.a * proporcijaVremena;
            textUMeniju[i].color = new Color(novired, novigreen, noviblue, novialfa);
            textUMenijuSkrivenaLokacija[i].color = new Color(novired, novigreen, noviblue, novialfa);
        }

        //Metoda javlja da li je gotova:
        return animacijaJeZavrsena;
    }

    //Ova metoda aktivira prikaz LeaveCurrentLevel menija:
    public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {

        //Aktiviram prikaz menija:
        leaveCurrentLevelPozadina.SetActive(true);
        // Both the main and the hidden-location copies are switched on, so the menu appears
        // whichever camera is active.
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
        leaveCurrentLevelNo.SetActive(true);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        //Textovi u meniju:
        //U boji nista ne postavljam:
        for (int i = 0; i < DESET; i++)
        {

            //Dohvatanje tekst-a:
            textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
            // stringoviZaLeaveCurrentLevel must hold at least DESET strings, one per text row.
            // Colour is not set here; the fade-in gives the texts their colour.
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];

            //Koji fontSize ?
            if(i == NULA)
            {
                // Row NULA is the title and gets the title font size. Every other row gets the
                // body size.
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }
        }

        //Lepi se u centar zadnje postavke (meni opet radim centralizovano):
        textUMeniju[NULA].transform.localPosition = new Vector3(NULA, 150.0f, JEDNO);
        // Only rows NULA to DVA get their own positions. Rows TRI to DEVET are all stacked at the
        // origin, so any text put into them overlaps there.
        textUMeniju[JEDNO].transform.localPosition = new Vector3(NULA, 30.0f, JEDNO);
        textUMeniju[DVA].transform.localPosition = new Vector3(NULA, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, JEDNO);
        textUMeniju[TRI].transform.localPosition = new Vector3(NULA, NULA, JEDNO);
        textUMeniju[CETIRI].transform.localPosition = new Vector3(NULA, NULA, JEDNO);
        textUMeniju[PET].transform.localPosition = new Vector3(NULA, NULA, JEDNO);
        textUMeniju[SEST].transform.localPosition = new Vector3(NULA, NULA, JEDNO);
        textUMeniju[SEDAM].transform.localPosition = new Vector3(NULA, NULA, JEDNO);
        textUMeniju[OSAM].transform.localPosition = new Vector3(NULA, NULA, JEDNO);
        textUMeniju[DEVET].transform.localPosition = new Vector3(NULA, NULA, JEDNO);

        //Iste pozicije za tekst iz skrivene lokacije:
        textUMenijuSkrivenaLokacija[NULA].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDNO);
        // The hidden-location copies sit at the same spot shifted by the hidden camera's x offset
        // and moved down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so that the hidden camera sees
        // them in the same place.
        textUMenijuSkrivenaLokacija[JEDNO].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDNO);
        textUMenijuSkrivenaLokacija[DVA].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDNO);
        // Unlike rows NULA to DVA, these rows get no hidden-location offset and stay at the
        // origin.
        textUMenijuSkrivenaLokacija[TRI].transform.localPosition = new Vector3(0.0f, 0.0f, JEDNO);
        textUMenijuSkrivenaLokacija[CETIRI].transform.localPosition = new Vector3(0.0f, 0.0f, JEDNO);
        textUMenijuSkrivenaLokacija[PET].transform.localPosition = new Vector3(0.0f, 0.0f, JEDNO);
        textUMenijuSkrivenaLokacija[SEST].transform.localPosition = new Vector3(0.0f, 0.0f, JEDNO);
        textUMenijuSkrivenaLokacija[SEDAM].transform.localPosition = new Vector3(0.0f, 0.0f, JEDNO);
        textUMenijuSkrivenaLokacija[OSAM].transform.localPosition = new Vector3(0.0f, 0.0f, JEDNO);
        textUMenijuSkrivenaLokacija[DEVET].transform.localPosition = new Vector3(0.0f, 0.0f, JEDNO);
    }

    //Ova metoda deaktivira prikaz iz metode AktivirajLeaveCurrentLevel(...):
    public void DeaktivirajLeaveCurrentLevel()
    {

        //Deaktiviram prikaz menija:
        leaveCurrentLevelPozadina.SetActive(false);
        // Everything AktivirajLeaveCurrentLevel switched on is switched off here, copies included.
        // Text objects are left active and keep their last colour.
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    //Ova metoda je da se za samo jedan frejm zatamnjuju svi GameObject-i i Textovi pri izlazu iz levela na levelSelect:
    public void ZatamniLeaveCurrentLevel()
    {
        //Zatamnjuju se GameObject-i:
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        // Colour (0, 0, 0, 0) gives zero alpha, so these objects stop showing without being
        // deactivated.
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        //Zatamnjuju se tekstovi:
        for (int i = NULA; i < DESET; i++)
        {
            // All DESET texts are cleared, including the rows used by other menus, because they
            // share these arrays.
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }

    //Ova metoda ti kaze da li je mouse iznad dugmeta TimesUp:
    public bool MouseOverTimesUp(GameObject xxx)
    {
        //Potrebna promenljiva:
        bool mouseOverAnyButton = false;

        //Da li je na dugmetu TryAgain:
        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            //Secene se boje:
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[JEDNO].GetComponent<SpriteRenderer>().sprite;
            // The highlight is only set here, never cleared. The caller has to call
            // MouseNotOverTimesUp when the pointer leaves.
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[JEDNO].GetComponent<SpriteRenderer>().sprite;

            //Aktiviranje promenljive:
            mouseOverAnyButton = true;
        }

        //Vrednost koja ti govori ko moze da se pritisne:
        return mouseOverAnyButton;
    }

    //Ova metoda brise prikaz zooma kada mouse nije ni na jednom dugmetu TimesUp-a:
    public void MouseNotOverTimesUp()
    {
        //Skidas zoom-ovanje sa dugmeta koje je bilo true:
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[NULA].GetComponent<SpriteRenderer>().sprite;
        // Both copies are reset so that the hidden-location button does not stay highlighted.
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[NULA].GetComponent<SpriteRenderer>().sprite;
    }

    //Ova metoda vraca vrednost dugmeta koje jepritisnuto za TimesUp:
    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        //Potrebna promenljiva:
        int pritisnutoDugme = 0;

        //Da li je pritisnuto dugme TryAgain:
        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            //Aktiviranje promenljive:
            pritisnutoDugme = JEDNO;
        }

        //Da bi metoda vratila 0 ili 1 shodno izboru:
        return pritisnutoDugme;
    }

    //Ova metoda postavlja da je animacija tek krenula za prelazak na ovaj meni:
    public void SetTimeOfAnimationTimesUpToZero()
    {
        // This must be called before LevelFadeInTimesUp starts. Without it the timer keeps the
        // time from an earlier run and the fade ends at once.
        timeOfAnimationTimesUp = 0.0f;
    }

    //Ova metoda radi animaciju unapred kada se ulazi u ovaj meni, tj. pozadina ovog menija sve vise postaje uocljiva:
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        //Potrebna promenljiva:
        bool animacijaJeZavrsena = false;

        //Pocinje od nule za prelazak na meni i kalkulise se za 0.25s da se prebaci:
        timeOfAnimationTimesUp += Time.deltaTime;
        // Same 0.25 s timing as the leave-level menu, but on its own timer. For example, 0.2 s
        // gives progress 0.8.
        float proporcijaVremena = timeOfAnimationTimesUp / 0.25f;
        if (proporcijaVremena > JEDNO)
        {
            proporcijaVremena = JEDNO;
        }
        // Alpha follows the same progress as brightness, so the menu goes from black and invisible
        // to full colour and opaque.
        float fazeColor = proporcijaVremena;

        //Da je gotova animacija:
        if (timeOfAnimationTimesUp > 0.25f)
        {
            animacijaJeZavrsena = true;
        }

        //Pozadina pri prikazu je polu-transparentna:
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        // Background and button fade together, with one colour for both copies.
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);
        // The hidden-location copy of TryAgain is faded too, so it matches whichever camera is
        // active.
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, fazeColor);

        //Naslovu se puni boja prozracnim modom:
        float novired = zavrsniColorNaslov.r * proporcijaVremena;
        float novigreen = zavrsniColorNaslov.g * proporcijaVremena;
        float noviblue = zavrsniColorNaslov.b * proporcijaVremena;
        float novialfa = zavrsniColorNaslov.a * proporcijaVremena;
        // This menu writes into the same textUMeniju arrays as the leave-level menu. Whichever
        // menu is faded last decides the text colour, so the two menus must not fade in the same
        // frames.
        textUMeniju[NULA].color = new Color(novired, novigreen, noviblue, novialfa);
        textUMenijuSkrivenaLokacija[NULA].color = new Color(novired, novigreen, noviblue, novialfa);

        //Textovima se puni boja prozracnim modom:
        for (int i = 1; i < DESET; i++)
        {
            // Rows 1 to DESET-1 take the text colour scaled by the same progress as the title.
            novired = zavrsniKolorText.r * proporcijaVremena;
            novigreen = zavrsniKolorText.g * proporcijaVremena;
            noviblue = zavrsniKolorText.b * proporcijaVremena;
            novialfa = zavrsniKolorText.a * proporcijaVremena;
            textUMeniju[i].color = new Color(novired, novigreen, noviblue, novialfa);
            textUMenijuSkrivenaLokacija[i].color = new Color(novired, novigreen, noviblue, novialfa);
        }

        //Metoda javlja da li je gotova:
        return animacijaJeZavrsena;
    }
}
