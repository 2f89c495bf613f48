/*
 * Runs a paged collection screen that shows which animals the active player has found.
 * PostaviKojeSuZivotinjeNadjene reads found flags from the player's save file into
 * zivotinjaJeNadjena. The activate, previous and next methods then use those flags and the page
 * index aktivnaStranicaZivotinje to show each animal, or its silhouette, on the current page and
 * to fill the name labels. The three buttons (previous, next, back) change sprites on hover and
 * report which one was pressed as a numeric code. The fade-in and fade-out methods share one
 * timer, which MapaSetTimeOfAnimationPrikazZivotinjaToZero must reset before each fade; they ramp
 * every element's colour over 0.25 s and pass dimming values to ZatamniMapu. Ship positions and
 * blank ship names are also filled here.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Mapa : MonoBehaviour {

    /// <summary>
    /// Writes indices 0 to 179, so imenaZivotinja must hold at least 180 entries. The same index is
    /// used for zivotinjaJeNadjena, zivotinja and zivotinjaSilueta, so moving a name here moves it
    /// to a different found flag, page and slot. Repeated names such as "Tropical Fish" are
    /// separate entries. Indices come in groups of three (0–2, 3–5, …) that share one digit in the
    /// save file read by PostaviKojeSuZivotinjeNadjene.
    /// </summary>
    public void UzmiImenaZivotinja()
    {
        imenaZivotinja[0] = "Tropical Fish";
        imenaZivotinja[1] = "Red-whisked Bulbul";
        imenaZivotinja[2] = "Indian Sea Star";
        imenaZivotinja[3] = "Tropical Fish";
        imenaZivotinja[4] = "Cockle Seashell";
        imenaZivotinja[5] = "White-throated Kingfisher";
        imenaZivotinja[6] = "Coahuilan Box Turtle";
        imenaZivotinja[7] = "Old World Swallowtail";
        imenaZivotinja[8] = "Killer Whale";
        imenaZivotinja[9] = "Red-headed Trogon";
        imenaZivotinja[10] = "Tropical Fish";
        imenaZivotinja[11] = "Brown-spotted Sea Star";
        imenaZivotinja[12] = "Silver-breasted Broadbill";
        imenaZivotinja[13] = "Tropical Fish";
        imenaZivotinja[14] = "Tropical Fish";
        imenaZivotinja[15] = "Chestnut-bellied Rockthrush";
        imenaZivotinja[16] = "Scallop Seashell";
        imenaZivotinja[17] = "Tropical Fish";
        imenaZivotinja[18] = "Tropical Fish";
        imenaZivotinja[19] = "Bluethroat";
        imenaZivotinja[20] = "Horned Sea Star";
        imenaZivotinja[21] = "Tropical Fish";
        imenaZivotinja[22] = "Atlantic Puffin";
        imenaZivotinja[23] = "Green-banned Urania";
        imenaZivotinja[24] = "Crested Lark";
        imenaZivotinja[25] = "Tropical Fish";
        imenaZivotinja[26] = "Mammoth African Land Snail";
        imenaZivotinja[27] = "Storm Petrel";
        imenaZivotinja[28] = "Tropical Fish";
        imenaZivotinja[29] = "Thorny Sea Star";
        imenaZivotinja[30] = "Tropical Fish";
        imenaZivotinja[31] = "Painted Turtle";
        imenaZivotinja[32] = "Cockle Seashell";
        imenaZivotinja[33] = "Tropical Fish";
        imenaZivotinja[34] = "Banded Kingfisher";
        imenaZivotinja[35] = "Conch Seashell";
        imenaZivotinja[36] = "Tropical Fish";
        imenaZivotinja[37] = "Brahminy Starling";
        imenaZivotinja[38] = "Starry Night Cracker";
        imenaZivotinja[39] = "Tropical Fish";
        imenaZivotinja[40] = "Texas Map Turtle";
        imenaZivotinja[41] = "Common Kingfisher";
        imenaZivotinja[42] = "Tropical Fish";
        imenaZivotinja[43] = "Friant's Sea Star";
        imenaZivotinja[44] = "Great Tit";
        imenaZivotinja[45] = "Tropical Fish";
        imenaZivotinja[46] = "Conch Seashell";
        imenaZivotinja[47] = "Tropical Fish";
        imenaZivotinja[48] = "Cushion Sea Star";
        imenaZivotinja[49] = "Balearica Crane";
        imenaZivotinja[50] = "Tropical Fish";
        imenaZivotinja[51] = "White Wagtail";
        imenaZivotinja[52] = "Eastern Box Turtle";
        imenaZivotinja[53] = "Barn Owl";
        imenaZivotinja[54] = "Black-headed Bulbul";
        imenaZivotinja[55] = "Tropical Fish";
        imenaZivotinja[56] = "Mississippi Map Turtle";
        imenaZivotinja[57] = "Cockle Seashell";
        imenaZivotinja[58] = "Blue-and-white Flycatcher";
        imenaZivotinja[59] = "Tropical Fish";
        imenaZivotinja[60] = "Blue Jay";
        imenaZivotinja[61] = "Turquoise Emperor";
        imenaZivotinja[62] = "Tropical Fish";
        imenaZivotinja[63] = "Tropical Fish";
        imenaZivotinja[64] = "Striped Dolphin";
        imenaZivotinja[65] = "Comet Sea Star";
        imenaZivotinja[66] = "Ruddy Kingfisher";
        imenaZivotinja[67] = "Tropical Fish";
        imenaZivotinja[68] = "Bohemian Waxwing";
        imenaZivotinja[69] = "Wood Turtle";
        imenaZivotinja[70] = "Tropical Fish";
        imenaZivotinja[71] = "Tropical Fish";
        imenaZivotinja[72] = "Tropical Fish";
        imenaZivotinja[73] = "Common Snapping Turtle";
        imenaZivotinja[74] = "Goldfinch";
        imenaZivotinja[75] = "Tropical Fish";
        imenaZivotinja[76] = "Conch Seashell";
        imenaZivotinja[77] = "Tropical Fish";
        imenaZivotinja[78] = "Red Knob Sea Star";
        imenaZivotinja[79] = "Snowy-browed Flycatcher";
        imenaZivotinja[80] = "Manx Shearwater";
        imenaZivotinja[81] = "Tropical Fish";
        imenaZivotinja[82] = "Siskin";
        imenaZivotinja[83] = "Spiny Sea Star";
        imenaZivotinja[84] = "Painted Bunting";
        imenaZivotinja[85] = "Striped Mud Turtle";
        imenaZivotinja[86] = "Tropical Fish";
        imenaZivotinja[87] = "Cormorant";
        imenaZivotinja[88] = "Cockle Seashell";
        imenaZivotinja[89] = "Tropical Fish";
        imenaZivotinja[90] = "Eurasian Hoopoe";
        imenaZivotinja[91] = "Pink Belly Sideneck Turtle";
        imenaZivotinja[92] = "Corn Bunting";
        imenaZivotinja[93] = "Granular Sea Star";
        imenaZivotinja[94] = "Tropical Fish";
        imenaZivotinja[95] = "Doris Longwing";
        imenaZivotinja[96] = "Tropical Fish";
        imenaZivotinja[97] = "Tropical Fish";
        imenaZivotinja[98] = "Little Bittern (female)";
        imenaZivotinja[99] = "Coal Tit";
        imenaZivotinja[100] = "Tropical Fish";
        imenaZivotinja[101] = "West African Sideneck Turtle";
        imenaZivotinja[102] = "Scallop Seashell";
        imenaZivotinja[103] = "Tropical Fish";
        imenaZivotinja[104] = "Dalmatinian Pelican";
        imenaZivotinja[105] = "Tropical Fish";
        imenaZivotinja[106] = "Toucan";
        imenaZivotinja[107] = "Conch Seashell";
        imenaZivotinja[108] = "French Partridge";
        imenaZivotinja[109] = "Scallop Seashell";
        imenaZivotinja[110] = "Red Ear Slider Turtle";
        imenaZivotinja[111] = "Cushion Sea Star";
        imenaZivotinja[112] = "Tropical Fish";
        imenaZivotinja[113] = "Orange-bellied Flowerpecker";
        imenaZivotinja[114] = "Tropical Fish";
        imenaZivotinja[115] = "Tropical Fish";
        imenaZivotinja[116] = "Blue Whale";
        imenaZivotinja[117] = "Tropical Fish";
        imenaZivotinja[118] = "Bright Crimson Northern Cardinal";
        imenaZivotinja[119] = "Mourning Cloak";
        imenaZivotinja[120] = "Roman Snail";
        imenaZivotinja[121] = "Tropical Fish";
        imenaZivotinja[122] = "Black-spotted Sea Star";
        imenaZivotinja[123] = "Cockle Seashell";
        imenaZivotinja[124] = "Java Sparrow";
        imenaZivotinja[125] = "Tropical Fish";
        imenaZivotinja[126] = "Tropical Fish";
        imenaZivotinja[127] = "Avocet";
        imenaZivotinja[128] = "Tropical Fish";
        imenaZivotinja[129] = "Reeves Turtle";
        imenaZivotinja[130] = "Tropical Fish";
        imenaZivotinja[131] = "Golden Oriole";
        imenaZivotinja[132] = "Beluga Whale";
        imenaZivotinja[133] = "Common Caribean Starfish";
        imenaZivotinja[134] = "European Starling";
        imenaZivotinja[135] = "Tropical Fish";
        imenaZivotinja[136] = "Pearl-bordered Fritillary";
        imenaZivotinja[137] = "Greater Racket-tailed Drongo";
        imenaZivotinja[138] = "Scallop Seashell";
        imenaZivotinja[139] = "Tropical Fish";
        imenaZivotinja[140] = "Eurasian Blackbird";
        imenaZivotinja[141] = "Tropical Fish";
        imenaZivotinja[142] = "Common Chaffinch (male)";
        imenaZivotinja[143] = "Tropical Fish";
        imenaZivotinja[144] = "White Stork";
        imenaZivotinja[145] = "Tropical Fish";
        imenaZivotinja[146] = "Conch Seashell";
        imenaZivotinja[147] = "Tropical Fish";
        imenaZivotinja[148] = "Yellow Weaver";
        imenaZivotinja[149] = "Tropical Fish";
        imenaZivotinja[150] = "European Crested Tit";
        imenaZivotinja[151] = "Cushion Sea Star";
        imenaZivotinja[152] = "Whale Shark";
        imenaZivotinja[153] = "Scallop Seashell";
        imenaZivotinja[154] = "Menelaus Blue Morpho";
        imenaZivotinja[155] = "Tropical Fish";
        imenaZivotinja[156] = "Carolina Diamondback Terrapin Turtle";
        imenaZivotinja[157] = "Tropical Fish";
        imenaZivotinja[158] = "Tropical Fish";
        imenaZivotinja[159] = "Ruby-throated Hummingbird";
        imenaZivotinja[160] = "Tropical Fish";
        imenaZivotinja[161] = "Black-naped Monarch";
        imenaZivotinja[162] = "Southern Festoon";
        imenaZivotinja[163] = "Tropical Fish";
        imenaZivotinja[164] = "Yellow Hammer";
        imenaZivotinja[165] = "Ultramarine Flycatcher";
        imenaZivotinja[166] = "Bat Sea Star";
        imenaZivotinja[167] = "Cockle Seashell";
        imenaZivotinja[168] = "Black Breasted Leaf Turtle";
        imenaZivotinja[169] = "Linnet";
        imenaZivotinja[170] = "Tropical Fish";
        imenaZivotinja[171] = "Garden Snail";
        imenaZivotinja[172] = "Tropical Fish";
        imenaZivotinja[173] = "Black and red Broadbill";
        imenaZivotinja[174] = "Mute Swan";
        imenaZivotinja[175] = "Copper Butterfly";
        imenaZivotinja[176] = "Blackcap";
        imenaZivotinja[177] = "Nilgiri Trush";
        imenaZivotinja[178] = "Conch Seashell";
        imenaZivotinja[179] = "Ornate Wood Turtle";
    }

    /// <summary>
    /// The hovered button gets its sprite from element 1 of its template array, and the other two
    /// are reset to element 0. This way, moving straight from one button to another leaves only one
    /// highlighted. If xxx is none of the three buttons, no sprite changes and false is returned.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        bool mouseOver = false;

        // Each button's template array holds at least two objects. Element 0 supplies the normal
        // sprite and element 1 the hover sprite, copied from their SpriteRenderers.
        if (zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            mouseOver = true;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            mouseOver = true;
        }

        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            mouseOver = true;
        }

        return mouseOver;
    }

    /// <summary>
    /// Puts all three buttons back on their element-0 sprites and clears any hover highlight left
    /// by PrikazZivotinjaMouseOver.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps the clicked object to a code: 1 for previous, 2 for next, 3 for back, and -10 if it is
    /// none of them. The checks are independent ifs, so if one object were stored in two of the
    /// fields, the later check would decide the code.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        int dugme = -10;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            dugme = 1;
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            dugme = 2;
        }
        if (zivotinjeBack == xxx)
        {
            dugme = 3;
        }

        return dugme;
    }

    /// <summary>
    /// Both fade methods add Time.deltaTime to this timer and report completion once it passes 0.25
    /// s. If it is not zeroed before a fade starts, a fade begun right after another one finishes
    /// on its first frame at its final colours.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0.0f;
    }

    /// <summary>
    /// Sets every element of the screen to transparent black so that a following fade-in starts
    /// from invisible. Name labels keep their 0.3 grey and only get alpha 0, because the fades
    /// change only their alpha.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // Covers all UKUPAN_BROJ_ZIVOTINJA animals, not just the current page, so hidden pages are
        // also transparent when they are later shown.
        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            zivotinja[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            zivotinjaSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // The Image list is fetched again on each call. This overload of GetComponentsInChildren
        // returns only components on active objects, so Images under inactive children keep their
        // colour.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = 0.0f;
            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }
    }

    /// <summary>
    /// Progress is p = timer / 0.25. Screen elements go from transparent black to opaque white (r1
    /// = alpha = p, clamped to 1). The map values passed to ZatamniMapu move from 1 down to 0.5
    /// (temp) and from 1 down to 0 (tempC). For example, at a timer of 0.1 s, p = 0.4, so r1 = 0.4,
    /// temp = 0.8 and tempC = 0.6. Returns true on the first frame the timer exceeds 0.25; that
    /// frame already applies the clamped end values 1, 0.5 and 0.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool animacijaPotpuna = false;
        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // Clamped at 0.5 so the map stays half bright after the fade-in rather than going dark.
        float temp = 1.0f - 0.5f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (temp < 0.5f)
        {
            temp = 0.5f;
        }

        float tempB = 1.0f - (timeOfAnimationPrikazZivotinja / 0.25f);
        if (tempB < 0.0f)
        {
            tempB = 0.0f;
        }

        float tempC = 1.0f - (timeOfAnimationPrikazZivotinja / 0.25f);
        if (tempC < 0.0f)
        {
            tempC = 0.0f;
        }

        // Only the upper bound needs clamping, because the timer starts at zero and only grows.
        float r1 = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (r1 > 1.0f)
        {
            r1 = 1.0f;
        }

        float a1 = r1;
        if (a1 < 0.0f)
        {
            a1 = 0.0f;
        }

        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            animacijaPotpuna = true;
        }

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);

        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            zivotinja[i].GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);
            zivotinjaSilueta[i].GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(r1, r1, r1, a1);
        }

        // Labels stay dark grey throughout; only their alpha follows the fade.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = a1;
            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }

        // The map is changed in the same frame as the panel elements so both fades stay in step.
        ZatamniMapu(temp, tempC);

        return animacijaPotpuna;
    }

    /// <summary>
    /// Mirrors the fade-in with the same 0.25 s length. r1 and alpha fall from 1 to 0 (clamped at
    /// 0), temp rises from 0.5 to 1, and tempC rises from 0 to 1. For example, at a timer of 0.1 s,
    /// p = 0.4, so r1 = 0.6, temp = 0.7 and tempC = 0.4. Returns true once the timer exceeds 0.25,
    /// with the end values already applied that frame.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool animacijaPotpuna = false;

        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        float temp = 0.5f + 0.5f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (temp > 1.0f)
        {
            temp = 1.0f;
        }

        float tempB = 0.5f + 0.5f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (tempB > 1.0f)
        {
            tempB = 1.0f;
        }

        float tempC = (timeOfAnimationPrikazZivotinja / 0.25f);
        if (tempC > 1.0f)
        {
            tempC = 1.0f;
        }

        // Clamped at zero because frames after 0.25 s would otherwise produce negative colour and
        // alpha.
        float r1 = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (r1 < 0.0f)
        {
            r1 = 0.0f;
        }

        float a1 = r1;
        if (a1 < 0.0f)
        {
            a1 = 0.0f;
        }

        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            animacijaPotpuna = true;
        }

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);

        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            zivotinja[i].GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);
            zivotinjaSilueta[i].GetComponent<Renderer>().material.color = new Color(r1, r1, r1, a1);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(r1, r1, r1, a1);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = a1;
            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }

        // temp climbing back to 1 and tempC to 1 undoes the dimming applied by the fade-in.
        ZatamniMapu(temp, tempC);

        return animacijaPotpuna;
    }

    /// <summary>
    /// Opens the screen on page 0. It loads the found flags for the given player first, because
    /// both PostaviImenaZivotinja and the visibility loop below read zivotinjaJeNadjena. Page 9 is
    /// treated as the last page, so the next arrow is hidden only there.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        aktivnaStranicaZivotinje = 0;

        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);
        // The page was just set to 0, so the previous arrow is hidden and the next arrow is shown
        // on opening.
        if (aktivnaStranicaZivotinje > 0)
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        if (aktivnaStranicaZivotinje < 9)
        {
            zivotinjeStrelicaNext.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        zivotinjeBack.SetActive(true);
        slikaZaIspisImenaZivotinja.SetActive(true);

        // An animal is shown only when its index lies in [page × BROJ_ZIVOTINJA_PO_STRANICI, (page
        // + 1) × BROJ_ZIVOTINJA_PO_STRANICI). On that page, found animals show their picture and
        // the rest show their silhouette; animals on other pages have both hidden. For example,
        // with 18 per page, page 1 covers indices 18 to 35.
        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i])
                {
                    zivotinja[i].SetActive(true);
                    zivotinjaSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinja[i].SetActive(false);
                    zivotinjaSilueta[i].SetActive(true);
                }
            }
            else
            {
                zivotinja[i].SetActive(false);
                zivotinjaSilueta[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Hides the panel, all three buttons, the name panel and both objects of every animal, which
    /// undoes MapaAktivirajPrikazZivotinja. The page index is left as is, because activation resets
    /// it.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);

        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            zivotinja[i].SetActive(false);
            zivotinjaSilueta[i].SetActive(false);
        }
    }

    /// <summary>
    /// Player index 0 reads "Player1.text" from Application.persistentDataPath, so the file number
    /// is the index plus one. File.ReadAllText throws if the file does not exist.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        string file = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        // j steps 0, 2, …, 118, giving 60 passes with index 0 to 59. Each pass sets the three
        // flags 3·index, 3·index + 1 and 3·index + 2, covering animals 0 to 179.
        for (int j = 0; j < 120; j = j + 2)
        {
            int index = j / 2; //=0,...,59
            // The digit sits at 202 + 3j, which advances 6 characters per pass: offsets 202, 208,
            // … up to 556. A file shorter than 557 characters throws IndexOutOfRangeException. For
            // example, j = 4 gives index 2, reads offset 214, and a '2' there marks animals 6 and
            // 7 found and 8 not found.
            int brojNadjenihZivotinja = file[202 + 3 * j] - '0';
            // Only the digits 0 to 3 match a branch. Any other character leaves those three flags
            // with whatever values they held before.
            if (brojNadjenihZivotinja == 0)
            {
                zivotinjaJeNadjena[3 * index] = false;
                zivotinjaJeNadjena[3 * index + 1] = false;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (brojNadjenihZivotinja == 1)
            {
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = false;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (brojNadjenihZivotinja == 2)
            {
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = true;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (brojNadjenihZivotinja == 3)
            {
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = true;
                zivotinjaJeNadjena[3 * index + 2] = true;
            }
        }
    }

    /// <summary>
    /// Fills the label slots of the current page. Slot i shows animal page ×
    /// BROJ_ZIVOTINJA_PO_STRANICI + i; for example, with 18 per page, page 2 slot 3 is animal 39.
    /// Found animals get their name and the others get an empty label. The scale is computed from
    /// the name in both cases, so the label width does not depend on whether the animal was found.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float sirinaSkaliranjaZaNazivZivotinje = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSkaliranjaZaNazivZivotinje, 1.0f, 1.0f);
            }
            else
            {
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSkaliranjaZaNazivZivotinje, 1.0f, 1.0f);
            }
        }
    }

    /// <summary>
    /// Each character is counted as 20 units wide, whatever the glyph. For example, with the limit
    /// of 330, an 18-character name sums to 360 and gets a scale of 330 / 360, about 0.92. A name
    /// that fits gets a fixed 0.9, not 1.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float sirinaSkaliranja = 1.0f; //we need to calculate the width and scale with that
        float zbirSirina = 0.0f;
        // Only the character count matters. An empty name sums to 0 and, with a positive limit,
        // gets 0.9 without reaching the division.
        foreach (char xx in ime)
        {
            zbirSirina = zbirSirina + 20.0f;
        }
        if (zbirSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            sirinaSkaliranja = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / zbirSirina;
        }
        else
        {
            sirinaSkaliranja = 0.9f;
        }

        return sirinaSkaliranja;
    }

    /// <summary>
    /// Steps back one page, stopping at 0. It then recomputes both arrows, because leaving page 9
    /// has to bring the next arrow back. Names and visibility are refreshed with the same range
    /// test used on activation, using the flags already loaded.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }

        // On page 0 there is nothing earlier to go to, so the previous arrow is hidden.
        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }

        if (aktivnaStranicaZivotinje == 9)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

        PostaviImenaZivotinja();

        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i])
                {
                    zivotinja[i].SetActive(true);
                    zivotinjaSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinja[i].SetActive(false);
                    zivotinjaSilueta[i].SetActive(true);
                }
            }
            else
            {
                zivotinja[i].SetActive(false);
                zivotinjaSilueta[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Steps forward one page, stopping at the hard-coded last page 9. Both arrows are recomputed,
    /// because leaving page 0 has to bring the previous arrow back. It then refreshes names and
    /// animal visibility for the new page.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
        if (aktivnaStranicaZivotinje < 9)
        {
            aktivnaStranicaZivotinje++;
        }

        // On page 9 the next arrow is hidden, which is what keeps the clamp above from being
        // reached through the button.
        if (aktivnaStranicaZivotinje == 9)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }

        PostaviImenaZivotinja();

        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i])
                {
                    zivotinja[i].SetActive(true);
                    zivotinjaSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinja[i].SetActive(false);
                    zivotinjaSilueta[i].SetActive(true);
                }
            }
            else
            {
                zivotinja[i].SetActive(false);
                zivotinjaSilueta[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Gives each of five pages the same 12 slots, arranged as two 2-column, 3-row grids. The left
    /// grid uses x = -650 and -250 and the right grid x = 240 and 640, with rows at y = 330, 30 and
    /// -270. Slot s of page i is stored at s + i × BROJ_BRODOVA_PO_STRANICI; for example, page 2
    /// slot 7 lands at (640, 330). Only offsets 0 to 11 of each page are written.
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        for (int i = 0; i < 5; i++)
        {
            pozicijaBrodaX[i * BROJ_BRODOVA_PO_STRANICI] = -650;
            pozicijaBrodaY[i * BROJ_BRODOVA_PO_STRANICI] = 330;
            pozicijaBrodaX[1 + i * BROJ_BRODOVA_PO_STRANICI] = -250;
            pozicijaBrodaY[1 + i * BROJ_BRODOVA_PO_STRANICI] = 330;
            pozicijaBrodaX[2 + i * BROJ_BRODOVA_PO_STRANICI] = -650;
            pozicijaBrodaY[2 + i * BROJ_BRODOVA_PO_STRANICI] = 30;
            pozicijaBrodaX[3 + i * BROJ_BRODOVA_PO_STRANICI] = -250;
            pozicijaBrodaY[3 + i * BROJ_BRODOVA_PO_STRANICI] = 30;
            pozicijaBrodaX[4 + i * BROJ_BRODOVA_PO_STRANICI] = -650;
            pozicijaBrodaY[4 + i * BROJ_BRODOVA_PO_STRANICI] = -270;
            pozicijaBrodaX[5 + i * BROJ_BRODOVA_PO_STRANICI] = -250;
            pozicijaBrodaY[5 + i * BROJ_BRODOVA_PO_STRANICI] = -270;
            pozicijaBrodaX[6 + i * BROJ_BRODOVA_PO_STRANICI] = 240;
            pozicijaBrodaY[6 + i * BROJ_BRODOVA_PO_STRANICI] = 330;
            pozicijaBrodaX[7 + i * BROJ_BRODOVA_PO_STRANICI] = 640;
            pozicijaBrodaY[7 + i * BROJ_BRODOVA_PO_STRANICI] = 330;
            pozicijaBrodaX[8 + i * BROJ_BRODOVA_PO_STRANICI] = 240;
            pozicijaBrodaY[8 + i * BROJ_BRODOVA_PO_STRANICI] = 30;
            pozicijaBrodaX[9 + i * BROJ_BRODOVA_PO_STRANICI] = 640;
            pozicijaBrodaY[9 + i * BROJ_BRODOVA_PO_STRANICI] = 30;
            pozicijaBrodaX[10 + i * BROJ_BRODOVA_PO_STRANICI] = 240;
            pozicijaBrodaY[10 + i * BROJ_BRODOVA_PO_STRANICI] = -270;
            pozicijaBrodaX[11 + i * BROJ_BRODOVA_PO_STRANICI] = 640;
            pozicijaBrodaY[11 + i * BROJ_BRODOVA_PO_STRANICI] = -270;
        }
    }

    /// <summary>
    /// Fills all five pages of ship names, 5 × BROJ_BRODOVA_PO_STRANICI entries in all.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        for (int i = 0; i < 5 * BROJ_BRODOVA_PO_STRANICI; i++)
        {
            // Each name is a single space rather than an empty string.
            imenaBrodova[i] = " ";
        }

    }

}
