/* Stand-in for the two Win32 profile functions of kernel32 that IniFile imports
 * (GetPrivateProfileString, WritePrivateProfileString), built as libkernel32.so for Mono.
 * Plain INI files: [Section] lines and Key=Value lines; strings arrive as UTF-8. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *lies_datei(const char *pfad)
{
    FILE *f = fopen(pfad, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *text = malloc(n + 1);
    text[fread(text, 1, n, f)] = 0;
    fclose(f);
    return text;
}

/* Findet die Zeile des Schlüssels in der Sektion; liefert Zeiger auf den Zeilenanfang oder NULL.
 * *sektion_ende zeigt auf das Ende der Sektion (oder NULL, wenn die Sektion fehlt). */
static char *finde(char *text, const char *sektion, const char *schluessel, char **sektion_ende)
{
    char *zeile = text, *treffer = NULL;
    int in_sektion = 0;
    *sektion_ende = NULL;
    while (zeile && *zeile) {
        char *naechste = strchr(zeile, '\n');
        naechste = naechste ? naechste + 1 : zeile + strlen(zeile);
        size_t ls = strlen(sektion), lk = strlen(schluessel);
        if (*zeile == '[') {
            if (in_sektion) return treffer;
            in_sektion = strncasecmp(zeile + 1, sektion, ls) == 0 && zeile[ls + 1] == ']';
        } else if (in_sektion && strncasecmp(zeile, schluessel, lk) == 0 && zeile[lk] == '=') {
            treffer = zeile;
        }
        if (in_sektion) *sektion_ende = naechste;
        zeile = naechste;
    }
    return treffer;
}

int GetPrivateProfileString(const char *sektion, const char *schluessel, const char *vorgabe,
                            char *ziel, int groesse, const char *pfad)
{
    char *text = lies_datei(pfad), *ende;
    const char *wert = vorgabe;
    size_t laenge = strlen(vorgabe);
    char *zeile = text ? finde(text, sektion, schluessel, &ende) : NULL;
    if (zeile) {
        wert = zeile + strlen(schluessel) + 1;
        laenge = strcspn(wert, "\r\n");
    }
    if (laenge > (size_t)groesse - 1) laenge = groesse - 1;
    memcpy(ziel, wert, laenge);
    ziel[laenge] = 0;
    free(text);
    return (int)laenge;
}

long WritePrivateProfileString(const char *sektion, const char *schluessel, const char *wert,
                               const char *pfad)
{
    char *text = lies_datei(pfad), *ende;
    if (!text) text = calloc(1, 1);
    char *zeile = finde(text, sektion, schluessel, &ende);
    FILE *f = fopen(pfad, "wb");
    if (!f) { free(text); return 0; }
    if (zeile) {
        char *rest = zeile + strcspn(zeile, "\n");
        fwrite(text, 1, zeile - text, f);
        fprintf(f, "%s=%s", schluessel, wert);
        fputs(rest, f);
    } else if (ende) {
        fwrite(text, 1, ende - text, f);
        if (ende > text && ende[-1] != '\n') fputc('\n', f);
        fprintf(f, "%s=%s\n", schluessel, wert);
        fputs(ende, f);
    } else {
        fputs(text, f);
        if (*text && text[strlen(text) - 1] != '\n') fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", sektion, schluessel, wert);
    }
    fclose(f);
    free(text);
    return 1;
}
