// Stand-in for the native imgui library, written from the binding's calls: font atlas, fonts, glyph
// ranges, text into draw lists. TrueType and packing hand on to Debian's libstb (stb_truetype, stb_rect_pack).
#include "imgui_stub.h"
#include <cfloat>
#include <cmath>
#include <cstdio>
#include <initializer_list>
#include <stb/stb_rect_pack.h>
#include <stb/stb_truetype.h>

enum { AtlasNoPowerOfTwoHeight = 1, AtlasNoMouseCursors = 2, CursorCount = 9, BitWords = 0x10000 / 32 };

// ---- Glyph-range tables: each script's Unicode blocks as (first, last) pairs, ending in 0 ----

static const ImWchar RangesDefault[] = { 0x20, 0xFF, 0 };
static const ImWchar RangesKorean[] = { 0x20, 0xFF, 0x3131, 0x3163, 0xAC00, 0xD7A3, 0xFFFD, 0xFFFD, 0 };
static const ImWchar RangesJapanese[] = { 0x20, 0xFF, 0x3000, 0x30FF, 0x31F0, 0x31FF, 0xFF00, 0xFFEF, 0xFFFD, 0xFFFD, 0x4E00, 0x9FAF, 0 };
static const ImWchar RangesChinese[] = { 0x20, 0xFF, 0x2000, 0x206F, 0x3000, 0x30FF, 0x31F0, 0x31FF, 0xFF00, 0xFFEF, 0xFFFD, 0xFFFD, 0x4E00, 0x9FAF, 0 };
static const ImWchar RangesCyrillic[] = { 0x20, 0xFF, 0x0400, 0x052F, 0x2DE0, 0x2DFF, 0xA640, 0xA69F, 0 };
static const ImWchar RangesThai[] = { 0x20, 0xFF, 0x2010, 0x205E, 0x0E00, 0x0E7F, 0 };
static const ImWchar RangesVietnamese[] = { 0x20, 0xFF, 0x0102, 0x0103, 0x0110, 0x0111, 0x0128, 0x0129, 0x0168, 0x0169,
                                            0x01A0, 0x01A1, 0x01AF, 0x01B0, 0x1EA0, 0x1EF9, 0 };

#define RANGES_GETTER(Name, table) \
    API(const ImWchar*, ImFontAtlas_GetGlyphRanges##Name, "?GetGlyphRanges" #Name "@ImFontAtlas@@QEAAPEBGXZ", (ImFontAtlas*)) { return table; }
RANGES_GETTER(Default, RangesDefault)
RANGES_GETTER(Korean, RangesKorean)
RANGES_GETTER(Japanese, RangesJapanese)
RANGES_GETTER(ChineseFull, RangesChinese)
RANGES_GETTER(ChineseSimplifiedCommon, RangesChinese)
RANGES_GETTER(Cyrillic, RangesCyrillic)
RANGES_GETTER(Thai, RangesThai)
RANGES_GETTER(Vietnamese, RangesVietnamese)

API(ImFontConfig*, ImFontConfig_ctor, "??0ImFontConfig@@QEAA@XZ", (ImFontConfig* cfg))
{
    memset((void*)cfg, 0, sizeof(*cfg));
    cfg->FontDataOwnedByAtlas = true;
    cfg->OversampleH = 3;
    cfg->OversampleV = 1;
    cfg->GlyphMaxAdvanceX = FLT_MAX;
    cfg->RasterizerMultiply = 1.0f;
    cfg->EllipsisChar = (ImWchar)-1;
    return cfg;
}

// ---- ImFont ----

static const ImFontGlyph* find_glyph(const ImFont* f, unsigned int c)
{
    return c < (unsigned int)f->IndexLookup.Size && f->IndexLookup[c] != (ImWchar)-1 ? &f->Glyphs[f->IndexLookup[c]] : nullptr;
}

static float char_advance(const ImFont* f, unsigned int c)
{
    return c < (unsigned int)f->IndexAdvanceX.Size ? f->IndexAdvanceX[c] : f->FallbackAdvanceX;
}

static float scale_for(const ImFont* f, float size) { return f->FontSize > 0.0f ? size / f->FontSize : 1.0f; }

API(ImFont*, ImFont_ctor, "??0ImFont@@QEAA@XZ", (ImFont* f))
{
    memset((void*)f, 0, sizeof(*f));
    f->FallbackChar = f->EllipsisChar = f->DotChar = (ImWchar)-1;
    f->Scale = 1.0f;
    return f;
}

API(ImFont*, ImFont_copy, "??0ImFont@@QEAA@AEBU0@@Z", (ImFont* f, const ImFont* src))
{
    memcpy((void*)f, src, sizeof(*f));
    im_vector_copy(f->IndexAdvanceX, src->IndexAdvanceX);
    im_vector_copy(f->IndexLookup, src->IndexLookup);
    im_vector_copy(f->Glyphs, src->Glyphs);
    if (src->FallbackGlyph) f->FallbackGlyph = f->Glyphs.Data + (src->FallbackGlyph - src->Glyphs.Data);
    return f;
}

API(void, ImFont_ClearOutputData, "?ClearOutputData@ImFont@@QEAAXXZ", (ImFont* f))
{
    f->FontSize = f->FallbackAdvanceX = f->Ascent = f->Descent = 0.0f;
    f->Glyphs.clear();
    f->IndexAdvanceX.clear();
    f->IndexLookup.clear();
    f->FallbackGlyph = nullptr;
    f->ContainerAtlas = nullptr;
    f->DirtyLookupTables = true;
    f->MetricsTotalSurface = f->Used4kPagesMap[0] = f->Used4kPagesMap[1] = 0;
}

API(void, ImFont_dtor, "??1ImFont@@QEAA@XZ", (ImFont* f)) { ImFont_ClearOutputData(f); }

API(const ImFontGlyph*, ImFont_FindGlyphNoFallback, "?FindGlyphNoFallback@ImFont@@QEBAPEBUImFontGlyph@@G@Z", (const ImFont* f, ImWchar c))
{
    return find_glyph(f, c);
}

API(const ImFontGlyph*, ImFont_FindGlyph, "?FindGlyph@ImFont@@QEBAPEBUImFontGlyph@@G@Z", (const ImFont* f, ImWchar c))
{
    return find_glyph(f, c) ? find_glyph(f, c) : f->FallbackGlyph;
}

API(float, ImFont_GetCharAdvance, "?GetCharAdvance@ImFont@@QEBAMG@Z", (const ImFont* f, ImWchar c)) { return char_advance(f, c); }

// New entries map to no glyph (advance -1 until BuildLookupTable gives them the fallback's).
API(void, ImFont_GrowIndex, "?GrowIndex@ImFont@@QEAAXH@Z", (ImFont* f, int new_size))
{
    for (int i = f->IndexLookup.Size; i < new_size; i++)
    {
        f->IndexAdvanceX.push_back(-1.0f);
        f->IndexLookup.push_back((ImWchar)-1);
    }
}

API(void, ImFont_AddGlyph, "?AddGlyph@ImFont@@QEAAXPEBUImFontConfig@@GMMMMMMMMM@Z",
    (ImFont* f, const ImFontConfig* cfg, ImWchar c, float x0, float y0, float x1, float y1, float u0, float v0, float u1, float v1, float advance_x))
{
    if (cfg) // the advance within the config's limits, snapped when asked, plus the extra spacing
    {
        advance_x = fminf(fmaxf(advance_x, cfg->GlyphMinAdvanceX), cfg->GlyphMaxAdvanceX);
        advance_x = (cfg->PixelSnapH ? roundf(advance_x) : advance_x) + cfg->GlyphExtraSpacing.x;
    }
    f->Glyphs.push_back({ 0, x0 != x1 && y0 != y1, c, advance_x, x0, y0, x1, y1, u0, v0, u1, v1 });
    if (f->ContainerAtlas) f->MetricsTotalSurface += (int)((u1 - u0) * f->ContainerAtlas->TexWidth * (v1 - v0) * f->ContainerAtlas->TexHeight);
    f->DirtyLookupTables = true;
}

API(void, ImFont_SetGlyphVisible, "?SetGlyphVisible@ImFont@@QEAAXG_N@Z", (ImFont* f, ImWchar c, bool visible))
{
    if (ImFontGlyph* g = (ImFontGlyph*)find_glyph(f, c)) g->Visible = visible;
}

static ImWchar first_present(const ImFont* f, std::initializer_list<ImWchar> candidates)
{
    for (ImWchar c : candidates)
        if (find_glyph(f, c)) return c;
    return (ImWchar)-1;
}

API(void, ImFont_BuildLookupTable, "?BuildLookupTable@ImFont@@QEAAXXZ", (ImFont* f))
{
    unsigned int max_c = 0;
    for (const ImFontGlyph& g : f->Glyphs) max_c = g.Codepoint > max_c ? g.Codepoint : max_c;
    f->IndexAdvanceX.clear();
    f->IndexLookup.clear();
    f->Used4kPagesMap[0] = f->Used4kPagesMap[1] = f->DirtyLookupTables = 0;
    ImFont_GrowIndex(f, (int)max_c + 1);
    for (int i = 0; i < f->Glyphs.Size; i++)
    {
        unsigned int c = f->Glyphs[i].Codepoint;
        f->IndexAdvanceX[c] = f->Glyphs[i].AdvanceX;
        f->IndexLookup[c] = (ImWchar)i;
        f->Used4kPagesMap[c >> 15] |= (unsigned char)(1 << ((c >> 12) & 7));
    }
    if (!find_glyph(f, '\t') && find_glyph(f, ' ')) // a tab: four spaces
    {
        ImFontGlyph tab = *find_glyph(f, ' ');
        tab.Codepoint = '\t';
        tab.AdvanceX *= 4;
        f->Glyphs.push_back(tab);
        f->IndexAdvanceX['\t'] = tab.AdvanceX;
        f->IndexLookup['\t'] = (ImWchar)(f->Glyphs.Size - 1);
    }
    ImFont_SetGlyphVisible(f, ' ', false);
    ImFont_SetGlyphVisible(f, '\t', false);
    // The fallback: the first present of the font's fallback char, U+FFFD, '?' and ' '.
    f->FallbackChar = first_present(f, { f->FallbackChar, 0xFFFD, '?', ' ' });
    f->FallbackGlyph = find_glyph(f, f->FallbackChar);
    f->FallbackAdvanceX = f->FallbackGlyph ? f->FallbackGlyph->AdvanceX : 0.0f;
    for (float& advance : f->IndexAdvanceX)
        if (advance < 0.0f) advance = f->FallbackAdvanceX;
    f->EllipsisChar = first_present(f, { f->ConfigData ? f->ConfigData->EllipsisChar : (ImWchar)-1, 0x2026, 0x85 });
    f->DotChar = first_present(f, { '.', 0xFF0E });
}

// dst shows src's glyph (none when src has none); a glyph dst already has stays unless overwrite_dst.
API(void, ImFont_AddRemapChar, "?AddRemapChar@ImFont@@QEAAXGG_N@Z", (ImFont* f, ImWchar dst, ImWchar src, bool overwrite_dst))
{
    if (!overwrite_dst && find_glyph(f, dst)) return;
    const ImFontGlyph* g = find_glyph(f, src);
    ImFont_GrowIndex(f, dst + 1);
    f->IndexLookup[dst] = g ? (ImWchar)(g - f->Glyphs.Data) : (ImWchar)-1;
    f->IndexAdvanceX[dst] = g ? g->AdvanceX : f->FallbackAdvanceX;
}

API(bool, ImFont_IsGlyphRangeUnused, "?IsGlyphRangeUnused@ImFont@@QEAA_NII@Z", (ImFont* f, unsigned int c_begin, unsigned int c_last))
{
    for (unsigned int page = c_begin >> 12; page <= (c_last >> 12) && page < 16; page++)
        if (f->Used4kPagesMap[page >> 3] & (1 << (page & 7))) return false;
    return true;
}

// Where a line at most wrap_width wide ends: after the last word that fits (the blanks after it
// go with the break), inside a word only when no whole word fits, or at a newline.
static const char* wrap_position(const ImFont* f, float scale, const char* s, const char* end, float wrap_width)
{
    float width = 0.0f;
    const char* word_end = nullptr;
    for (bool prev_blank = true; s < end;)
    {
        unsigned int c;
        int n = im_utf8_decode(s, end, &c);
        bool blank = c == ' ' || c == '\t' || c == 0x3000;
        if (c == '\n') return s;
        if (blank && !prev_blank) word_end = s;
        float advance = c == '\r' ? 0.0f : char_advance(f, c) * scale;
        if (!blank && width + advance > wrap_width) return word_end ? word_end : s;
        width += advance;
        prev_blank = blank;
        s += n;
    }
    return end;
}

API(const char*, ImFont_CalcWordWrapPositionA, "?CalcWordWrapPositionA@ImFont@@QEBAPEBDMPEBD0M@Z",
    (const ImFont* f, float scale, const char* text, const char* text_end, float wrap_width))
{
    return wrap_position(f, scale, text, im_text_end(text, text_end), wrap_width);
}

// Lays the text out at size px, each character's pen position (from the top left) to visit(c, x, y),
// which may stop it; stops before a character making a line reach max_width. Returns where it
// stopped, and in *extent the widest line and the height.
template <typename Visit>
static const char* walk_text(const ImFont* f, float size, float max_width, float wrap_width, const char* s, const char* end, ImVec2* extent, Visit visit)
{
    float scale = scale_for(f, size), x = 0.0f, y = 0.0f, widest = 0.0f;
    const char* line_end = nullptr;
    while (s < end)
    {
        unsigned int c;
        if (wrap_width > 0.0f && !line_end)
        {
            line_end = wrap_position(f, scale, s, end, wrap_width);
            if (line_end == s) // not even one character fits: it gets the line to itself
                line_end = s + im_utf8_decode(s, end, &c);
        }
        if (wrap_width > 0.0f && s >= line_end)
        {
            widest = fmaxf(widest, x);
            x = 0.0f;
            y += size;
            line_end = nullptr;
            while (s < end && (*s == ' ' || *s == '\t')) s++;
            s += s < end && *s == '\n';
            continue;
        }
        int n = im_utf8_decode(s, end, &c);
        if (c == '\n')
        {
            widest = fmaxf(widest, x);
            x = 0.0f;
            y += size;
        }
        else if (c != '\r')
        {
            float advance = char_advance(f, c) * scale;
            if (x + advance >= max_width || !visit(c, x, y)) break;
            x += advance;
        }
        s += n;
    }
    extent->x = fmaxf(widest, x);
    extent->y = x > 0.0f || y == 0.0f ? y + size : y;
    return s;
}

API(void, ImFont_CalcTextSizeA, "?CalcTextSizeA@ImFont@@QEBA?AUImVec2@@MMMPEBD0PEAPEBD@Z",
    (const ImFont* f, ImVec2* out, float size, float max_width, float wrap_width, const char* text_begin, const char* text_end, const char** remaining))
{
    const char* stop = walk_text(f, size, max_width, wrap_width, text_begin, im_text_end(text_begin, text_end), out, [](unsigned int, float, float) { return true; });
    if (remaining) *remaining = stop;
}

API(void, ImFont_RenderChar, "?RenderChar@ImFont@@QEBAXPEAUImDrawList@@MAEBUImVec2@@IG@Z",
    (const ImFont* f, ImDrawList* dl, float size, const ImVec2& pos, unsigned int col, ImWchar c))
{
    const ImFontGlyph* g = ImFont_FindGlyph(f, c);
    if (!g || !g->Visible) return;
    float scale = scale_for(f, size), x = floorf(pos.x), y = floorf(pos.y);
    ImDrawList_PrimReserve(dl, 6, 4);
    ImDrawList_PrimRectUV(dl, { x + g->X0 * scale, y + g->Y0 * scale }, { x + g->X1 * scale, y + g->Y1 * scale }, { g->U0, g->V0 }, { g->U1, g->V1 }, col);
}

// One quad per visible glyph not wholly outside the clip rect; with fine clipping, cut to it.
static void render_text(const ImFont* f, ImDrawList* dl, float size, const ImVec2& pos, unsigned int col, const ImVec4& clip,
                        const char* begin, const char* end, float wrap_width, bool fine_clip)
{
    if (begin == end) return;
    float scale = scale_for(f, size), left = floorf(pos.x), top = floorf(pos.y);
    int reserved = (int)(end - begin), quads = 0;
    ImDrawList_PrimReserve(dl, reserved * 6, reserved * 4);
    ImVec2 extent;
    walk_text(f, size, FLT_MAX, wrap_width, begin, end, &extent, [&](unsigned int c, float x, float y) {
        const ImFontGlyph* g = c <= 0xFFFF ? ImFont_FindGlyph(f, (ImWchar)c) : f->FallbackGlyph;
        if (top + y > clip.w) return false;
        if (!g || !g->Visible) return true;
        ImVec2 a = { left + x + g->X0 * scale, top + y + g->Y0 * scale }, b = { left + x + g->X1 * scale, top + y + g->Y1 * scale };
        ImVec2 uv_a = { g->U0, g->V0 }, uv_b = { g->U1, g->V1 };
        if (a.x > clip.z || b.x < clip.x || a.y > clip.w || b.y < clip.y) return true;
        if (fine_clip)
        {
            float du = (uv_b.x - uv_a.x) / (b.x - a.x), dv = (uv_b.y - uv_a.y) / (b.y - a.y);
            if (a.x < clip.x)
            {
                uv_a.x += (clip.x - a.x) * du;
                a.x = clip.x;
            }
            if (a.y < clip.y)
            {
                uv_a.y += (clip.y - a.y) * dv;
                a.y = clip.y;
            }
            if (b.x > clip.z)
            {
                uv_b.x -= (b.x - clip.z) * du;
                b.x = clip.z;
            }
            if (b.y > clip.w)
            {
                uv_b.y -= (b.y - clip.w) * dv;
                b.y = clip.w;
            }
            if (a.x >= b.x || a.y >= b.y) return true;
        }
        ImDrawList_PrimRectUV(dl, a, b, uv_a, uv_b, col);
        quads++;
        return true;
    });
    ImDrawList_PrimUnreserve(dl, (reserved - quads) * 6, (reserved - quads) * 4);
}

API(void, ImFont_RenderText, "?RenderText@ImFont@@QEBAXPEAUImDrawList@@MAEBUImVec2@@IAEBUImVec4@@PEBD3M_N@Z",
    (const ImFont* f, ImDrawList* dl, float size, const ImVec2& pos, unsigned int col, const ImVec4& clip_rect,
     const char* text_begin, const char* text_end, float wrap_width, bool cpu_fine_clip))
{
    render_text(f, dl, size, pos, col, clip_rect, text_begin, im_text_end(text_begin, text_end), wrap_width, cpu_fine_clip);
}

// With no font, the shared data's; clipped to the draw list's clip rect, cut to cpu_fine_clip_rect if given.
API(void, ImDrawList_AddTextFont, "?AddText@ImDrawList@@QEAAXPEBUImFont@@MAEBUImVec2@@IPEBD2MPEBUImVec4@@@Z",
    (ImDrawList* dl, const ImFont* font, float font_size, const ImVec2& pos, unsigned int col, const char* text_begin, const char* text_end,
     float wrap_width, const ImVec4* cpu_fine_clip_rect))
{
    if (!font && dl->_Data) font = dl->_Data->Font;
    if ((col >> 24) == 0 || !font) return;
    if (font_size == 0.0f) font_size = dl->_Data && dl->_Data->FontSize > 0.0f ? dl->_Data->FontSize : font->FontSize;
    ImVec4 clip = dl->_CmdHeader.ClipRect;
    if (const ImVec4* r = cpu_fine_clip_rect) clip = { fmaxf(clip.x, r->x), fmaxf(clip.y, r->y), fminf(clip.z, r->z), fminf(clip.w, r->w) };
    render_text(font, dl, font_size, pos, col, clip, text_begin, im_text_end(text_begin, text_end), wrap_width, cpu_fine_clip_rect != nullptr);
}

API(void, ImDrawList_AddText, "?AddText@ImDrawList@@QEAAXAEBUImVec2@@IPEBD1@Z",
    (ImDrawList* dl, const ImVec2& pos, unsigned int col, const char* text_begin, const char* text_end))
{
    ImDrawList_AddTextFont(dl, nullptr, 0.0f, pos, col, text_begin, text_end, 0.0f, nullptr);
}

// ---- ImFontAtlas: fonts in ----

// Points each font at its configs in the atlas's list (the first of them, and their count).
static void link_configs(ImFontAtlas* a)
{
    for (ImFont* font : a->Fonts)
    {
        font->ConfigData = nullptr;
        font->ConfigDataCount = 0;
        for (const ImFontConfig& cfg : a->ConfigData)
            if (cfg.DstFont == font && !font->ConfigDataCount++) font->ConfigData = &cfg;
    }
}

API(void, ImFontAtlas_ClearTexData, "?ClearTexData@ImFontAtlas@@QEAAXXZ", (ImFontAtlas* a))
{
    im_free(a->TexPixelsAlpha8);
    im_free(a->TexPixelsRGBA32);
    a->TexPixelsAlpha8 = nullptr;
    a->TexPixelsRGBA32 = nullptr;
    a->TexPixelsUseColors = false;
}

API(ImFont*, ImFontAtlas_AddFont, "?AddFont@ImFontAtlas@@QEAAPEAUImFont@@PEBUImFontConfig@@@Z", (ImFontAtlas* a, const ImFontConfig* font_cfg))
{
    ImFontConfig cfg = *font_cfg;
    if (!cfg.MergeMode || a->Fonts.empty()) a->Fonts.push_back(ImFont_ctor((ImFont*)im_alloc(sizeof(ImFont))));
    cfg.DstFont = a->Fonts.back();
    if (cfg.FontData && !cfg.FontDataOwnedByAtlas) // the atlas keeps a copy of data the caller keeps
    {
        cfg.FontData = memcpy(im_alloc((size_t)cfg.FontDataSize), cfg.FontData, (size_t)cfg.FontDataSize);
        cfg.FontDataOwnedByAtlas = true;
    }
    a->ConfigData.push_back(cfg);
    link_configs(a);
    ImFontAtlas_ClearTexData(a);
    a->TexReady = false;
    return cfg.DstFont;
}

static ImFontConfig config_from(const ImFontConfig* font_cfg)
{
    ImFontConfig cfg;
    return font_cfg ? *font_cfg : *ImFontConfig_ctor(&cfg);
}

// No font data to embed: a placeholder font (a config without data), its glyphs boxes made by Build.
API(ImFont*, ImFontAtlas_AddFontDefault, "?AddFontDefault@ImFontAtlas@@QEAAPEAUImFont@@PEBUImFontConfig@@@Z", (ImFontAtlas* a, const ImFontConfig* font_cfg))
{
    ImFontConfig cfg = config_from(font_cfg);
    cfg.FontData = nullptr;
    cfg.FontDataSize = 0;
    if (cfg.SizePixels <= 0.0f) cfg.SizePixels = 13.0f;
    if (!cfg.Name[0]) snprintf(cfg.Name, sizeof(cfg.Name), "Placeholder boxes, %.0fpx", cfg.SizePixels);
    return ImFontAtlas_AddFont(a, &cfg);
}

API(ImFont*, ImFontAtlas_AddFontFromMemoryTTF, "?AddFontFromMemoryTTF@ImFontAtlas@@QEAAPEAUImFont@@PEAXHMPEBUImFontConfig@@PEBG@Z",
    (ImFontAtlas* a, void* font_data, int font_size, float size_pixels, const ImFontConfig* font_cfg, const ImWchar* glyph_ranges))
{
    ImFontConfig cfg = config_from(font_cfg);
    cfg.FontData = font_data;
    cfg.FontDataSize = font_size;
    cfg.SizePixels = size_pixels;
    if (glyph_ranges) cfg.GlyphRanges = glyph_ranges;
    return ImFontAtlas_AddFont(a, &cfg);
}

// Takes data the atlas owns (read, decompressed or decoded here) as a TTF.
static ImFont* add_owned_ttf(ImFontAtlas* a, void* data, int size, float size_pixels, const ImFontConfig* font_cfg, const ImWchar* glyph_ranges, const char* name)
{
    ImFontConfig cfg = config_from(font_cfg);
    cfg.FontDataOwnedByAtlas = true;
    if (!cfg.Name[0] && name) snprintf(cfg.Name, sizeof(cfg.Name), "%s, %.0fpx", name, size_pixels);
    return ImFontAtlas_AddFontFromMemoryTTF(a, data, size, size_pixels, &cfg, glyph_ranges);
}

API(ImFont*, ImFontAtlas_AddFontFromFileTTF, "?AddFontFromFileTTF@ImFontAtlas@@QEAAPEAUImFont@@PEBDMPEBUImFontConfig@@PEBG@Z",
    (ImFontAtlas* a, const char* filename, float size_pixels, const ImFontConfig* font_cfg, const ImWchar* glyph_ranges))
{
    FILE* file = fopen(filename, "rb");
    if (!file) return nullptr;
    long size = fseek(file, 0, SEEK_END) == 0 ? ftell(file) : 0;
    fseek(file, 0, SEEK_SET);
    void* data = im_alloc(size > 0 ? (size_t)size : 1);
    bool read = size > 0 && fread(data, 1, (size_t)size, file) == (size_t)size;
    fclose(file);
    if (!read)
    {
        im_free(data);
        return nullptr;
    }
    const char* base = strrchr(filename, '/');
    return add_owned_ttf(a, data, (int)size, size_pixels, font_cfg, glyph_ranges, base ? base + 1 : filename);
}

static unsigned int be(const unsigned char* p, int n)
{
    unsigned int v = 0;
    while (n--) v = v << 8 | *p++;
    return v;
}

// stb's compression format: a header (57 BC 00 00, 0, the decompressed length, the window; 32-bit
// big-endian), codes copying literal bytes or repeating earlier output (distance, length), and at
// the end 05 FA and the output's Adler-32. Returns whether the input decodes whole to out_size bytes.
static bool stb_decompress(unsigned char* out, unsigned int out_size, const unsigned char* in, int in_size)
{
    if (in_size < 16 || be(in, 4) != 0x57BC0000u || be(in + 4, 4) != 0) return false;
    const unsigned char *p = in + 16, *in_end = in + in_size;
    unsigned char *o = out, *out_end = out + out_size;
    while (in_end - p >= 6)
    {
        // A code: the distance back and length to repeat, the literal bytes that follow, the code's size.
        struct { unsigned int dist, len, lit, head; } k;
        unsigned int op = p[0];
        if (op >= 0x80) k = { p[1] + 1u, op - 0x80 + 1, 0, 2 };
        else if (op >= 0x40) k = { be(p, 2) - 0x4000 + 1, p[2] + 1u, 0, 3 };
        else if (op >= 0x20) k = { 0, 0, op - 0x20 + 1, 1 };
        else if (op >= 0x18) k = { be(p, 3) - 0x180000 + 1, p[3] + 1u, 0, 4 };
        else if (op >= 0x10) k = { be(p, 3) - 0x100000 + 1, be(p + 3, 2) + 1, 0, 5 };
        else if (op >= 0x08) k = { 0, 0, be(p, 2) - 0x0800 + 1, 2 };
        else if (op == 0x07) k = { 0, 0, be(p + 1, 2) + 1, 3 };
        else if (op == 0x06) k = { be(p + 1, 3) + 1, p[4] + 1u, 0, 5 };
        else if (op == 0x04) k = { be(p + 1, 3) + 1, be(p + 4, 2) + 1, 0, 6 };
        else if (op == 0x05 && p[1] == 0xFA)
        {
            unsigned int s1 = 1, s2 = 0;
            for (const unsigned char* q = out; q < o; q++)
            {
                s1 = (s1 + *q) % 65521;
                s2 = (s2 + s1) % 65521;
            }
            return o == out_end && (s2 << 16 | s1) == be(p + 2, 4);
        }
        else return false;
        if (k.lit > (size_t)(in_end - p - k.head) || k.len + k.lit > (size_t)(out_end - o) || k.dist > (size_t)(o - out)) return false;
        memcpy(o, p + k.head, k.lit);
        for (unsigned int i = 0; i < k.len; i++, o++) *o = o[-(ptrdiff_t)k.dist];
        o += k.lit;
        p += k.head + k.lit;
    }
    return false;
}

API(ImFont*, ImFontAtlas_AddFontFromMemoryCompressedTTF, "?AddFontFromMemoryCompressedTTF@ImFontAtlas@@QEAAPEAUImFont@@PEBXHMPEBUImFontConfig@@PEBG@Z",
    (ImFontAtlas* a, const void* compressed_data, int compressed_size, float size_pixels, const ImFontConfig* font_cfg, const ImWchar* glyph_ranges))
{
    const unsigned char* in = (const unsigned char*)compressed_data;
    unsigned int size = compressed_size >= 16 ? be(in + 8, 4) : 0;
    unsigned char* data = (unsigned char*)im_alloc(size ? size : 1);
    if (!stb_decompress(data, size, in, compressed_size))
    {
        im_free(data);
        return nullptr;
    }
    return add_owned_ttf(a, data, (int)size, size_pixels, font_cfg, glyph_ranges, nullptr);
}

// Base85 as imgui's binary_to_compressed writes it: 5 characters for 4 bytes (little-endian), the
// least significant base-85 digit first, digit d as the character 35 + d, skipping '\'.
API(ImFont*, ImFontAtlas_AddFontFromMemoryCompressedBase85TTF, "?AddFontFromMemoryCompressedBase85TTF@ImFontAtlas@@QEAAPEAUImFont@@PEBDMPEBUImFontConfig@@PEBG@Z",
    (ImFontAtlas* a, const char* base85, float size_pixels, const ImFontConfig* font_cfg, const ImWchar* glyph_ranges))
{
    size_t groups = strlen(base85) / 5;
    unsigned char* data = (unsigned char*)im_alloc(groups * 4 + 1);
    for (size_t i = 0; i < groups; i++)
    {
        unsigned int v = 0;
        for (int k = 4; k >= 0; k--) v = v * 85 + ((unsigned char)base85[i * 5 + k] >= '\\' ? base85[i * 5 + k] - 36 : base85[i * 5 + k] - 35);
        for (int k = 0; k < 4; k++) data[i * 4 + k] = (unsigned char)(v >> (8 * k));
    }
    ImFont* font = ImFontAtlas_AddFontFromMemoryCompressedTTF(a, data, (int)(groups * 4), size_pixels, font_cfg, glyph_ranges);
    im_free(data);
    return font;
}

// ---- ImFontAtlas: clearing, construction ----

API(void, ImFontAtlas_ClearInputData, "?ClearInputData@ImFontAtlas@@QEAAXXZ", (ImFontAtlas* a))
{
    for (ImFontConfig& cfg : a->ConfigData)
        if (cfg.FontDataOwnedByAtlas) im_free(cfg.FontData);
    a->ConfigData.clear();
    a->CustomRects.clear();
    link_configs(a);
    a->PackIdMouseCursors = a->PackIdLines = -1;
}

API(void, ImFontAtlas_ClearFonts, "?ClearFonts@ImFontAtlas@@QEAAXXZ", (ImFontAtlas* a))
{
    for (ImFont* font : a->Fonts)
    {
        ImFont_dtor(font);
        im_free(font);
    }
    a->Fonts.clear();
    for (ImFontConfig& cfg : a->ConfigData) cfg.DstFont = nullptr;
    a->TexReady = false;
}

API(void, ImFontAtlas_Clear, "?Clear@ImFontAtlas@@QEAAXXZ", (ImFontAtlas* a))
{
    ImFontAtlas_ClearInputData(a);
    ImFontAtlas_ClearTexData(a);
    ImFontAtlas_ClearFonts(a);
}

API(void, ImFontAtlas_dtor, "??1ImFontAtlas@@QEAA@XZ", (ImFontAtlas* a)) { ImFontAtlas_Clear(a); }

API(ImFontAtlas*, ImFontAtlas_ctor, "??0ImFontAtlas@@QEAA@XZ", (ImFontAtlas* a))
{
    memset((void*)a, 0, sizeof(*a));
    a->TexGlyphPadding = 1;
    a->PackIdMouseCursors = a->PackIdLines = -1;
    return a;
}

// A copy of the settings and font sources (into fonts of its own, the data copied), not built.
API(ImFontAtlas*, ImFontAtlas_copy, "??0ImFontAtlas@@QEAA@AEBU0@@Z", (ImFontAtlas* a, const ImFontAtlas* src))
{
    ImFontAtlas_ctor(a);
    a->Flags = src->Flags;
    a->TexID = src->TexID;
    a->TexDesiredWidth = src->TexDesiredWidth;
    a->TexGlyphPadding = src->TexGlyphPadding;
    a->FontBuilderIO = src->FontBuilderIO;
    a->FontBuilderFlags = src->FontBuilderFlags;
    for (int i = 0; i < src->ConfigData.Size; i++)
    {
        ImFontConfig cfg = src->ConfigData[i];
        cfg.FontDataOwnedByAtlas = false;
        ImFontAtlas_AddFont(a, &cfg);
    }
    return a;
}

// ---- ImFontAtlas: custom rects ----

static int add_rect(ImFontAtlas* a, int width, int height, unsigned int id = 0x80000000u, float advance = 0, ImVec2 offset = {}, ImFont* font = nullptr)
{
    a->CustomRects.push_back({ (unsigned short)width, (unsigned short)height, 0xFFFF, 0xFFFF, id, advance, offset, font });
    return a->CustomRects.Size - 1;
}

API(int, ImFontAtlas_AddCustomRectRegular, "?AddCustomRectRegular@ImFontAtlas@@QEAAHHH@Z", (ImFontAtlas* a, int width, int height))
{
    return add_rect(a, width, height);
}

API(int, ImFontAtlas_AddCustomRectFontGlyph, "?AddCustomRectFontGlyph@ImFontAtlas@@QEAAHPEAUImFont@@GHHMAEBUImVec2@@@Z",
    (ImFontAtlas* a, ImFont* font, ImWchar id, int width, int height, float advance_x, const ImVec2& offset))
{
    return add_rect(a, width, height, id, advance_x, offset, font);
}

API(ImFontAtlasCustomRect*, ImFontAtlas_GetCustomRectByIndex, "?GetCustomRectByIndex@ImFontAtlas@@QEAAPEAUImFontAtlasCustomRect@@H@Z", (ImFontAtlas* a, int index))
{
    return &a->CustomRects[index];
}

API(void, ImFontAtlas_CalcCustomRectUV, "?CalcCustomRectUV@ImFontAtlas@@QEBAXPEBUImFontAtlasCustomRect@@PEAUImVec2@@1@Z",
    (const ImFontAtlas* a, const ImFontAtlasCustomRect* r, ImVec2* out_uv_min, ImVec2* out_uv_max))
{
    *out_uv_min = { r->X * a->TexUvScale.x, r->Y * a->TexUvScale.y };
    *out_uv_max = { (r->X + r->Width) * a->TexUvScale.x, (r->Y + r->Height) * a->TexUvScale.y };
}

API(bool, ImFontAtlas_IsBuilt, "?IsBuilt@ImFontAtlas@@QEBA_NXZ", (const ImFontAtlas* a)) { return a->Fonts.Size > 0 && a->TexReady; }

// ---- Mouse cursors: our own plain shapes, a box of each cursor's size: its border image, and its
// fill image below it ----

struct CursorShape { int w, h, hot_x, hot_y; };
static const CursorShape Cursors[CursorCount] = { { 12, 19, 1, 1 }, { 7, 16, 3, 8 }, { 23, 23, 11, 11 }, { 9, 23, 4, 11 }, { 23, 9, 11, 4 },
                                                  { 17, 17, 8, 8 }, { 17, 17, 8, 8 }, { 16, 17, 5, 1 }, { 17, 17, 8, 8 } };
enum { CursorMaxH = 23 };

// Where the cursor's images start in the atlas's cursor rect (whose first 2x2 pixels are white).
static int cursor_x(int cursor)
{
    int x = 3;
    for (int i = 0; i < cursor; i++) x += Cursors[i].w + 1;
    return x;
}

// A w x h box at p: its 1-pixel edge set to edge, its inside to inside.
static void draw_box(unsigned char* p, int stride, int w, int h, unsigned char edge, unsigned char inside)
{
    for (int y = 0; y < h; y++)
        for (int x = 0; x < w; x++) p[y * stride + x] = (x == 0 || y == 0 || x == w - 1 || y == h - 1) ? edge : inside;
}

API(bool, ImFontAtlas_GetMouseCursorTexData, "?GetMouseCursorTexData@ImFontAtlas@@QEAA_NHPEAUImVec2@@0QEAU2@1@Z",
    (ImFontAtlas* a, int cursor, ImVec2* out_offset, ImVec2* out_size, ImVec2 out_uv_border[2], ImVec2 out_uv_fill[2]))
{
    if (cursor < 0 || cursor >= CursorCount || (a->Flags & AtlasNoMouseCursors) || a->PackIdMouseCursors < 0) return false;
    const ImFontAtlasCustomRect& r = a->CustomRects[a->PackIdMouseCursors];
    const CursorShape& s = Cursors[cursor];
    float x = (float)(r.X + cursor_x(cursor)), y = r.Y, fill_y = y + CursorMaxH + 1, su = a->TexUvScale.x, sv = a->TexUvScale.y;
    *out_offset = { (float)s.hot_x, (float)s.hot_y };
    *out_size = { (float)s.w, (float)s.h };
    out_uv_border[0] = { x * su, y * sv };
    out_uv_border[1] = { (x + s.w) * su, (y + s.h) * sv };
    out_uv_fill[0] = { x * su, fill_y * sv };
    out_uv_fill[1] = { (x + s.w) * su, (fill_y + s.h) * sv };
    return true;
}

// ---- ImFontAtlas: building ----

// A glyph to make: source, glyph in the source's font, oversampling, bitmap origin, code point, advance, scale.
struct SourceGlyph { int cfg, glyph, oh, ov, x0, y0; unsigned int c; float advance, scale; };

API(bool, ImFontAtlas_Build, "?Build@ImFontAtlas@@QEAA_NXZ", (ImFontAtlas* a))
{
    ImFontAtlas_ClearTexData(a);
    link_configs(a);
    const int pad = a->TexGlyphPadding, sources = a->ConfigData.Size, no_cursors = a->Flags & AtlasNoMouseCursors;
    if (a->PackIdMouseCursors < 0) a->PackIdMouseCursors = no_cursors ? add_rect(a, 2, 2) : add_rect(a, cursor_x(CursorCount), CursorMaxH * 2 + 1);

    // A source gives the code points of its ranges its font has and no earlier source gave its font;
    // each custom rect and glyph gets a rect to pack, padding included.
    stbtt_fontinfo* infos = (stbtt_fontinfo*)im_alloc(sizeof(stbtt_fontinfo) * (sources + 1));
    size_t used_size = sizeof(unsigned int) * BitWords * (a->Fonts.Size + 1);
    unsigned int* used = (unsigned int*)memset(im_alloc(used_size), 0, used_size);
    ImVector<SourceGlyph> glyphs = {};
    ImVector<stbrp_rect> rects = {};
    auto finish = [&](bool ok) {
        im_free(infos);
        im_free(used);
        glyphs.clear();
        rects.clear();
        return a->TexReady = ok;
    };
    for (const ImFontAtlasCustomRect& r : a->CustomRects) rects.push_back({ 0, r.Width + pad, r.Height + pad, 0, 0, 0 });
    for (ImFont* font : a->Fonts)
        if (font->ConfigData) ImFont_ClearOutputData(font);
    for (int i = 0; i < sources; i++)
    {
        const ImFontConfig& cfg = a->ConfigData[i];
        const unsigned char* data = (const unsigned char*)cfg.FontData;
        ImFont* font = cfg.DstFont;
        if (!font) continue;
        // The placeholder: boxes (advance 0.55 of the size) standing on the baseline at 0.8 of it.
        float size = cfg.SizePixels, scale = 0, ascent = roundf(size * 0.8f), descent = ascent - size, advance = roundf(size * 0.55f);
        int oh = data && cfg.OversampleH > 1 ? cfg.OversampleH : 1, ov = data && cfg.OversampleV > 1 ? cfg.OversampleV : 1, k = 0;
        if (data)
        {
            int offset = stbtt_GetFontOffsetForIndex(data, cfg.FontNo), asc, desc, gap;
            if (offset < 0 || !stbtt_InitFont(&infos[i], data, offset)) return finish(false);
            scale = size > 0.0f ? stbtt_ScaleForPixelHeight(&infos[i], size) : stbtt_ScaleForMappingEmToPixels(&infos[i], -size);
            stbtt_GetFontVMetrics(&infos[i], &asc, &desc, &gap);
            ascent = ceilf(asc * scale);
            descent = floorf(desc * scale);
        }
        if (!cfg.MergeMode)
        {
            font->FontSize = size;
            font->Ascent = ascent;
            font->Descent = descent;
        }
        font->ContainerAtlas = a;
        while (a->Fonts[k] != font) k++;
        unsigned int* font_used = used + BitWords * k;
        for (const ImWchar* range = cfg.GlyphRanges ? cfg.GlyphRanges : RangesDefault; range[0] && range[1]; range += 2)
            for (unsigned int c = range[0]; c <= range[1]; c++)
            {
                int glyph = data ? stbtt_FindGlyphIndex(&infos[i], (int)c) : 1, x1 = (int)advance - 1, y1 = 0, units, bearing;
                if (!glyph || (font_used[c >> 5] & (1u << (c & 31)))) continue;
                font_used[c >> 5] |= 1u << (c & 31);
                SourceGlyph g = { i, glyph, oh, ov, 1, -(int)roundf(size * 0.6f), c, advance, scale };
                if (data)
                {
                    stbtt_GetGlyphBitmapBoxSubpixel(&infos[i], glyph, scale * oh, scale * ov, 0, 0, &g.x0, &g.y0, &x1, &y1);
                    stbtt_GetGlyphHMetrics(&infos[i], glyph, &units, &bearing);
                    g.advance = units * scale;
                }
                else if (c <= ' ' || (c >= 0x7F && c <= 0xA0))
                    x1 = g.x0; // no box for blanks and control characters
                bool empty = x1 <= g.x0 || y1 <= g.y0;
                rects.push_back({ 0, empty ? 0 : x1 - g.x0 + oh - 1 + pad, empty ? 0 : y1 - g.y0 + ov - 1 + pad, 0, 0, 0 });
                glyphs.push_back(g);
            }
    }

    // The width from the area to pack (or as asked); packing gives the height.
    int width = a->TexDesiredWidth > 0 ? a->TexDesiredWidth : 512, height = 1;
    double area = 0;
    for (const stbrp_rect& r : rects) area += (double)r.w * r.h;
    while (a->TexDesiredWidth <= 0 && width < 4096 && (double)width * width < area * 2) width *= 2;
    stbrp_context ctx;
    stbrp_node* nodes = (stbrp_node*)im_alloc(sizeof(stbrp_node) * width);
    stbrp_init_target(&ctx, width - pad, 1 << 20, nodes, width - pad);
    bool packed = stbrp_pack_rects(&ctx, rects.Data, rects.Size) != 0;
    im_free(nodes);
    if (!packed) return finish(false);
    for (stbrp_rect& r : rects)
    {
        r.x += pad;
        r.y += pad;
        r.w = r.w > pad ? r.w - pad : 0;
        r.h = r.h > pad ? r.h - pad : 0;
        height = r.y + r.h > height ? r.y + r.h : height;
    }
    for (int h = 1; !(a->Flags & AtlasNoPowerOfTwoHeight); h *= 2)
        if (h >= height) { height = h; break; }
    unsigned char* pixels = a->TexPixelsAlpha8 = (unsigned char*)memset(im_alloc((size_t)width * height), 0, (size_t)width * height);
    a->TexWidth = width;
    a->TexHeight = height;
    a->TexUvScale = { 1.0f / width, 1.0f / height };
    const float su = a->TexUvScale.x, sv = a->TexUvScale.y;
    for (int i = 0; i < a->CustomRects.Size; i++)
    {
        a->CustomRects[i].X = (unsigned short)rects[i].x;
        a->CustomRects[i].Y = (unsigned short)rects[i].y;
    }

    // The atlas's own rect gets its pixels: white, and the cursors (no lines are baked).
    const ImFontAtlasCustomRect& cr = a->CustomRects[a->PackIdMouseCursors];
    unsigned char* at = pixels + cr.Y * width + cr.X;
    at[0] = at[1] = at[width] = at[width + 1] = 0xFF;
    a->TexUvWhitePixel = { (cr.X + 0.5f) * su, (cr.Y + 0.5f) * sv };
    for (int cursor = 0; cursor < CursorCount && !no_cursors; cursor++)
    {
        draw_box(at + cursor_x(cursor), width, Cursors[cursor].w, Cursors[cursor].h, 0xFF, 0);
        draw_box(at + (CursorMaxH + 1) * width + cursor_x(cursor), width, Cursors[cursor].w, Cursors[cursor].h, 0, 0xFF);
    }

    // Glyphs: rasterised (placeholder boxes drawn) into their rects, then added to their fonts.
    for (int i = 0; i < glyphs.Size; i++)
    {
        const SourceGlyph& g = glyphs[i];
        const ImFontConfig& cfg = a->ConfigData[g.cfg];
        const stbrp_rect& r = rects[a->CustomRects.Size + i];
        float sub_x = 0, sub_y = 0;
        unsigned char* at = pixels + r.y * width + r.x;
        if (!cfg.FontData) draw_box(at, width, r.w, r.h, 0xFF, 0);
        else if (r.w > 0 && r.h > 0)
            stbtt_MakeGlyphBitmapSubpixelPrefilter(&infos[g.cfg], at, r.w, r.h, width, g.scale * g.oh, g.scale * g.ov, 0, 0, g.oh, g.ov, &sub_x, &sub_y, g.glyph);
        for (int y = 0; y < r.h && cfg.FontData && cfg.RasterizerMultiply != 1.0f; y++)
            for (int x = 0; x < r.w; x++) at[y * width + x] = (unsigned char)fminf(at[y * width + x] * cfg.RasterizerMultiply, 255.0f);
        float x0 = (float)g.x0 / g.oh + sub_x + cfg.GlyphOffset.x, y0 = (float)g.y0 / g.ov + sub_y + cfg.GlyphOffset.y + roundf(cfg.DstFont->Ascent);
        ImFont_AddGlyph(cfg.DstFont, &cfg, (ImWchar)g.c, x0, y0, x0 + (float)r.w / g.oh, y0 + (float)r.h / g.ov,
                        r.x * su, r.y * sv, (r.x + r.w) * su, (r.y + r.h) * sv, g.advance);
    }
    for (const ImFontAtlasCustomRect& r : a->CustomRects)
        if (r.Font && r.GlyphID <= 0xFFFF)
            ImFont_AddGlyph(r.Font, nullptr, (ImWchar)r.GlyphID, r.GlyphOffset.x, r.GlyphOffset.y, r.GlyphOffset.x + r.Width, r.GlyphOffset.y + r.Height,
                            r.X * su, r.Y * sv, (r.X + r.Width) * su, (r.Y + r.Height) * sv, r.GlyphAdvanceX);
    for (ImFont* font : a->Fonts)
        if (font->ContainerAtlas == a) ImFont_BuildLookupTable(font);
    return finish(true);
}

API(void, ImFontAtlas_GetTexDataAsAlpha8, "?GetTexDataAsAlpha8@ImFontAtlas@@QEAAXPEAPEAEPEAH11@Z",
    (ImFontAtlas* a, unsigned char** out_pixels, int* out_width, int* out_height, int* out_bytes_per_pixel))
{
    if (!a->TexPixelsAlpha8)
    {
        if (a->ConfigData.empty()) ImFontAtlas_AddFontDefault(a, nullptr);
        ImFontAtlas_Build(a);
    }
    *out_pixels = a->TexPixelsAlpha8;
    *out_width = a->TexWidth;
    *out_height = a->TexHeight;
    if (out_bytes_per_pixel) *out_bytes_per_pixel = 1;
}

// White pixels whose alpha is the font texture's.
API(void, ImFontAtlas_GetTexDataAsRGBA32, "?GetTexDataAsRGBA32@ImFontAtlas@@QEAAXPEAPEAEPEAH11@Z",
    (ImFontAtlas* a, unsigned char** out_pixels, int* out_width, int* out_height, int* out_bytes_per_pixel))
{
    unsigned char* alpha;
    int w, h;
    ImFontAtlas_GetTexDataAsAlpha8(a, &alpha, &w, &h, nullptr);
    if (!a->TexPixelsRGBA32 && alpha)
    {
        a->TexPixelsRGBA32 = (unsigned int*)im_alloc((size_t)w * h * 4);
        for (int i = 0; i < w * h; i++) a->TexPixelsRGBA32[i] = 0x00FFFFFFu | (unsigned int)alpha[i] << 24;
    }
    *out_pixels = (unsigned char*)a->TexPixelsRGBA32;
    *out_width = w;
    *out_height = h;
    if (out_bytes_per_pixel) *out_bytes_per_pixel = 4;
}

// ---- ImFontGlyphRangesBuilder: a bit for each 16-bit code point ----

API(void, Builder_Clear, "?Clear@ImFontGlyphRangesBuilder@@QEAAXXZ", (ImFontGlyphRangesBuilder* b))
{
    b->UsedChars.resize(BitWords);
    memset(b->UsedChars.Data, 0, sizeof(unsigned int) * BitWords);
}

API(ImFontGlyphRangesBuilder*, Builder_ctor, "??0ImFontGlyphRangesBuilder@@QEAA@XZ", (ImFontGlyphRangesBuilder* b))
{
    b->UsedChars = {};
    Builder_Clear(b);
    return b;
}

// Reached from `new ImFontGlyphRangesBuilder(source)`, whose source stays in use: its bits are copied.
API(ImFontGlyphRangesBuilder*, Builder_move, "??0ImFontGlyphRangesBuilder@@QEAA@$$QEAU0@@Z", (ImFontGlyphRangesBuilder* b, ImFontGlyphRangesBuilder* other))
{
    im_vector_copy(b->UsedChars, other->UsedChars);
    return b;
}

API(void, Builder_dtor, "??1ImFontGlyphRangesBuilder@@QEAA@XZ", (ImFontGlyphRangesBuilder* b)) { b->UsedChars.clear(); }

API(bool, Builder_GetBit, "?GetBit@ImFontGlyphRangesBuilder@@QEBA_N_K@Z", (const ImFontGlyphRangesBuilder* b, size_t n))
{
    return (b->UsedChars[(int)(n >> 5)] >> (n & 31)) & 1;
}

API(void, Builder_SetBit, "?SetBit@ImFontGlyphRangesBuilder@@QEAAX_K@Z", (ImFontGlyphRangesBuilder* b, size_t n))
{
    b->UsedChars[(int)(n >> 5)] |= 1u << (n & 31);
}

API(void, Builder_AddChar, "?AddChar@ImFontGlyphRangesBuilder@@QEAAXG@Z", (ImFontGlyphRangesBuilder* b, ImWchar c))
{
    Builder_SetBit(b, c);
}

API(void, Builder_AddText, "?AddText@ImFontGlyphRangesBuilder@@QEAAXPEBD0@Z", (ImFontGlyphRangesBuilder* b, const char* text, const char* text_end))
{
    const char* end = im_text_end(text, text_end);
    for (const char* s = text; s < end;)
    {
        unsigned int c;
        s += im_utf8_decode(s, end, &c);
        if (c <= 0xFFFF) Builder_SetBit(b, c);
    }
}

API(void, Builder_AddRanges, "?AddRanges@ImFontGlyphRangesBuilder@@QEAAXPEBG@Z", (ImFontGlyphRangesBuilder* b, const ImWchar* ranges))
{
    for (; ranges[0]; ranges += 2)
        for (unsigned int c = ranges[0]; c <= ranges[1]; c++) Builder_SetBit(b, c);
}

// Runs of set bits as (first, last) pairs, then a 0.
API(void, Builder_BuildRanges, "?BuildRanges@ImFontGlyphRangesBuilder@@QEAAXPEAU?$ImVector@G@@@Z", (ImFontGlyphRangesBuilder* b, ImVector<ImWchar>* out_ranges))
{
    for (unsigned int c = 0; c <= 0xFFFF; c++)
        if (Builder_GetBit(b, c))
        {
            out_ranges->push_back((ImWchar)c);
            while (c < 0xFFFF && Builder_GetBit(b, c + 1)) c++;
            out_ranges->push_back((ImWchar)c);
        }
    out_ranges->push_back(0);
}
