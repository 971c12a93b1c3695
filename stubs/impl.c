/* Stand-in for impl.dll, the native settings library of the program that this editor configures,
   which can't be had here. Built by src/SettingEditor.csproj with gcc into libimpl.so beside
   SettingEditor.exe, where Mono finds it for DllImport("impl.dll").
   The settings are kept in settings.ini in the working folder, one name=value a line; the
   display's mode list (a device, not rebuilt) is read from resolutions.txt there, one WIDTHxHEIGHT
   a line. The structs follow src/User.cs. */
#include <stdio.h>
#include <string.h>

typedef struct { int width, height; } Resolution;
typedef struct { int length; Resolution list[32]; } ResolutionList;
typedef struct {
    Resolution screen;
    int screen_mode, input_mode, fps, enable_output_frame, enable_output_audio;
} Settings;

#define FIELD_COUNT 7
struct field { const char *name; int *value; };

static void fields(Settings *s, struct field *f)
{
    struct field all[FIELD_COUNT] = {
        { "screen.width", &s->screen.width }, { "screen.height", &s->screen.height },
        { "screen_mode", &s->screen_mode }, { "input_mode", &s->input_mode }, { "fps", &s->fps },
        { "enable_output_frame", &s->enable_output_frame },
        { "enable_output_audio", &s->enable_output_audio } };
    memcpy(f, all, sizeof all);
}

int LoadSettings(Settings *s)
{
    struct field f[FIELD_COUNT];
    char line[128], name[64];
    int value, i;
    FILE *in = fopen("settings.ini", "r");
    if (!in)
        return 1;
    fields(s, f);
    while (fgets(line, sizeof line, in))
        if (sscanf(line, " %63[^= ] = %d", name, &value) == 2)
            for (i = 0; i < FIELD_COUNT; i++)
                if (strcmp(name, f[i].name) == 0)
                    *f[i].value = value;
    fclose(in);
    return 0;
}

int SaveSettings(Settings *s)
{
    struct field f[FIELD_COUNT];
    int i;
    FILE *out = fopen("settings.ini", "w");
    if (!out)
        return 1;
    fields(s, f);
    for (i = 0; i < FIELD_COUNT; i++)
        fprintf(out, "%s=%d\n", f[i].name, *f[i].value);
    return fclose(out) != 0;
}

void EnumResolutionList(ResolutionList *resolutions)
{
    char line[128];
    Resolution *next;
    FILE *in = fopen("resolutions.txt", "r");
    resolutions->length = 0;
    if (!in)
        return;
    while (resolutions->length < 32 && fgets(line, sizeof line, in)) {
        next = &resolutions->list[resolutions->length];
        if (sscanf(line, "%dx%d", &next->width, &next->height) == 2)
            resolutions->length++;
    }
    fclose(in);
}
