// Stand-in for the native imgui library, written from the binding's calls: font atlas, fonts and
// glyph ranges.
#include "imgui_stub.h"

API(ImFontAtlas*, ImFontAtlas_ctor, "??0ImFontAtlas@@QEAA@XZ", (ImFontAtlas* atlas))
{
    memset((void*)atlas, 0, sizeof(*atlas));
    atlas->TexGlyphPadding = 1;
    atlas->PackIdMouseCursors = atlas->PackIdLines = -1;
    return atlas;
}

API(void, ImFontAtlas_dtor, "??1ImFontAtlas@@QEAA@XZ", (ImFontAtlas* atlas))
{
    atlas->Fonts.clear();
    atlas->CustomRects.clear();
    atlas->ConfigData.clear();
}
