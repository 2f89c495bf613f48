/*
 * Shows a paged album of 60 ships, 12 per page across pages 0 to 4, using the shared page index
 * aktivnaStranicaBrodova. The Previous and Next handlers move that index, turn each arrow off at
 * its end page, and refresh the labels through PostaviImenaBrodova. They then show each ship on
 * the page as its image if found or its silhouette if not, and hide every other ship. Label widths
 * are squeezed by VratiSirinuSlovaBrodova so long names fit.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour {

    public void PostaviImenaBrodova()
    {
        // Label i shows ship (page * 12) + i, so label 0 on page 2 shows ship 24.
        for( int i = 0; i < 12; i++ )
        {
            float sirinaSlova = VratiSirinuSlovaBrodova( imenaBrodova[( aktivnaStranicaBrodova * 12 ) + i] );

            if( brodJeNadjen[( aktivnaStranicaBrodova * 12 ) + i] )
            {
                ispisImenaBrodova[i].text = imenaBrodova[( aktivnaStranicaBrodova * 12 ) + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3( sirinaSlova, 1.0f, 1.0f );
            }
            else
            {
                // An unfound ship gets a blank label, but its scale is still worked out from its
                // hidden name.
                ispisImenaBrodova[i].text = string.Empty;

                ispisImenaBrodova[i].transform.localScale = new Vector3( sirinaSlova, 1.0f, 1.0f );
            }
        }
    }

    /// <summary>
    /// Returns a horizontal scale for a name, treating every character as the same average width.
    /// </summary>
    public float VratiSirinuSlovaBrodova( string ime )
    {
        float rezultat = 1.0f;
        float sirina   = 0.0f;

        foreach( char c in ime )
            sirina += PROSECNA_SIRINA_SLOVA_BRODOVA;

        // A name twice as wide as the space gets a scale of 0.5. Any name that fits gets a fixed
        // 0.9.
        if( sirina > SIRINA_ZA_ISPIS_IMENA_BRODOVA )
            rezultat = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirina;
        else
            rezultat = 0.9f;

        return rezultat;
    }

    public void PrikazBrodovaPrevious()
    {
        // Stays at 0 on the first page, which keeps the index inside brodJeNadjen.
        if( aktivnaStranicaBrodova > 0 )
            aktivnaStranicaBrodova--;

        if( aktivnaStranicaBrodova == 0 )
            brodoviStrelicaPrevious.SetActive( false );
        else
            brodoviStrelicaPrevious.SetActive( true );

        if( aktivnaStranicaBrodova == 4 )
            brodoviStrelicaNext.SetActive( false );
        else
            brodoviStrelicaNext.SetActive( true );

        // This must come after the page change, because the labels read aktivnaStranicaBrodova.
        PostaviImenaBrodova();

        for( int i = 0; i < 60; i++ )
        {
            // This is true only for the 12 ships on the active page. On page 1 that is ships 12 to
            // 23.
            if( i >= aktivnaStranicaBrodova * 12 && i < ( aktivnaStranicaBrodova + 1 ) * 12 )
            {
                if( brodJeNadjen[i] )
                {
                    brodoviAlbum[i].SetActive( true );
                    brodoviAlbumSilueta[i].SetActive( false );
                }
                else
                {
                    brodoviAlbum[i].SetActive( false );
                    brodoviAlbumSilueta[i].SetActive( true );
                }
            }
            else
            {
                brodoviAlbum[i].SetActive( false );
                brodoviAlbumSilueta[i].SetActive( false );
            }
        }
    }

    public void PrikazBrodovaNext()
    {
        // The last page is 4, since 60 ships at 12 per page give pages 0 to 4.
        if( aktivnaStranicaBrodova < 4 )
            aktivnaStranicaBrodova++;

        if( aktivnaStranicaBrodova == 4 )
            brodoviStrelicaNext.SetActive( false );
        else
            brodoviStrelicaNext.SetActive( true );

        if( aktivnaStranicaBrodova == 0 )
            brodoviStrelicaPrevious.SetActive( false );
        else
            brodoviStrelicaPrevious.SetActive( true );

        PostaviImenaBrodova();

        for( int i = 0; i < 60; i++ )
        {
            if( i >= aktivnaStranicaBrodova * 12 && i < ( aktivnaStranicaBrodova + 1 ) * 12 )
            {
                if( brodJeNadjen[i] )
                {
                    brodoviAlbum[i].SetActive( true );
                    brodoviAlbumSilueta[i].SetActive( false );
                }
                else
                {
                    brodoviAlbum[i].SetActive( false );
                    brodoviAlbumSilueta[i].SetActive( true );
                }
            }
            else
            {
                brodoviAlbum[i].SetActive( false );
                brodoviAlbumSilueta[i].SetActive( false );
            }
        }
    }

}
