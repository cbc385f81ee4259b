// Stand-in for the native imgui library, written from the binding's calls: draw lists, the
// splitter and channels. Strokes are plain quads per segment (no anti-aliasing), fills are
// triangle fans; every vertex takes the shared data's white-pixel UV unless it maps a texture.
#include "imgui_stub.h"
#include <cmath>
#include <initializer_list>

static const float PI = 3.14159265358979f;
enum { DrawFlags_Closed = 1, DrawFlags_RoundTL = 1 << 4, DrawFlags_RoundTR = 1 << 5, DrawFlags_RoundBL = 1 << 6,
       DrawFlags_RoundBR = 1 << 7, DrawFlags_RoundNone = 1 << 8, DrawFlags_RoundMask = 0x1F0 };
static const unsigned int COL_ALPHA = 0xFF000000u;

static bool same_rect(const ImVec4& a, const ImVec4& b) { return memcmp(&a, &b, sizeof(ImVec4)) == 0; }
static bool same_header(const ImDrawCmd& c, const ImDrawCmdHeader& h)
{
    return same_rect(c.ClipRect, h.ClipRect) && c.TextureId == h.TextureId && c.VtxOffset == h.VtxOffset;
}
static ImVec2 lerp(const ImVec2& a, const ImVec2& b, float t) { return { a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t }; }

// ---- Commands ----

// A new, empty command taking the current header (clip rect, texture, vertex offset).
API(void, ImDrawList_AddDrawCmd, "?AddDrawCmd@ImDrawList@@QEAAXXZ", (ImDrawList* dl))
{
    ImDrawCmd cmd = {};
    cmd.ClipRect = dl->_CmdHeader.ClipRect;
    cmd.TextureId = dl->_CmdHeader.TextureId;
    cmd.VtxOffset = dl->_CmdHeader.VtxOffset;
    cmd.IdxOffset = dl->IdxBuffer.Size;
    dl->CmdBuffer.push_back(cmd);
}

// Makes the last command match the header: an empty one takes it, a used one that differs is closed.
static void sync_cmd(ImDrawList* dl)
{
    if (dl->CmdBuffer.Size == 0 || dl->CmdBuffer.back().UserCallback)
        return ImDrawList_AddDrawCmd(dl);
    ImDrawCmd& cmd = dl->CmdBuffer.back();
    if (cmd.ElemCount == 0)
    {
        cmd.ClipRect = dl->_CmdHeader.ClipRect;
        cmd.TextureId = dl->_CmdHeader.TextureId;
        cmd.VtxOffset = dl->_CmdHeader.VtxOffset;
    }
    else if (!same_header(cmd, dl->_CmdHeader))
        ImDrawList_AddDrawCmd(dl);
}

// The header changed: a used command is closed; an empty one is dropped when the one before it
// already has this header and continues into it, else it takes the header.
static void on_changed_header(ImDrawList* dl)
{
    ImDrawCmd& cmd = dl->CmdBuffer.back();
    if (cmd.ElemCount == 0 && dl->CmdBuffer.Size > 1)
    {
        ImDrawCmd& prev = dl->CmdBuffer[dl->CmdBuffer.Size - 2];
        if (same_header(prev, dl->_CmdHeader) && !prev.UserCallback && prev.IdxOffset + prev.ElemCount == cmd.IdxOffset)
            return dl->CmdBuffer.pop_back();
    }
    sync_cmd(dl);
}

API(void, ImDrawList_OnChangedClipRect, "?_OnChangedClipRect@ImDrawList@@QEAAXXZ", (ImDrawList* dl)) { on_changed_header(dl); }
API(void, ImDrawList_OnChangedTextureID, "?_OnChangedTextureID@ImDrawList@@QEAAXXZ", (ImDrawList* dl)) { on_changed_header(dl); }

// The vertex offset changed: a command that holds elements is closed, an empty one takes the offset.
API(void, ImDrawList_OnChangedVtxOffset, "?_OnChangedVtxOffset@ImDrawList@@QEAAXXZ", (ImDrawList* dl))
{
    ImDrawCmd& cmd = dl->CmdBuffer.back();
    if (cmd.ElemCount != 0)
        ImDrawList_AddDrawCmd(dl);
    else
        cmd.VtxOffset = dl->_CmdHeader.VtxOffset;
}

API(void, ImDrawList_PopUnusedDrawCmd, "?_PopUnusedDrawCmd@ImDrawList@@QEAAXXZ", (ImDrawList* dl))
{
    if (dl->CmdBuffer.Size && dl->CmdBuffer.back().ElemCount == 0 && !dl->CmdBuffer.back().UserCallback)
        dl->CmdBuffer.pop_back();
}

// Folds the last command into the one before when both draw with the same header and their indices follow on.
API(void, ImDrawList_TryMergeDrawCmds, "?_TryMergeDrawCmds@ImDrawList@@QEAAXXZ", (ImDrawList* dl))
{
    if (dl->CmdBuffer.Size < 2) return;
    ImDrawCmd& cmd = dl->CmdBuffer.back();
    ImDrawCmd& prev = dl->CmdBuffer[dl->CmdBuffer.Size - 2];
    ImDrawCmdHeader h = { cmd.ClipRect, cmd.TextureId, cmd.VtxOffset };
    if (same_header(prev, h) && !cmd.UserCallback && !prev.UserCallback && prev.IdxOffset + prev.ElemCount == cmd.IdxOffset)
    {
        prev.ElemCount += cmd.ElemCount;
        dl->CmdBuffer.pop_back();
    }
}

// The callback gets a command of its own; drawing goes on in a fresh one after it.
API(void, ImDrawList_AddCallback, "?AddCallback@ImDrawList@@QEAAXP6AXPEBU1@PEBUImDrawCmd@@@ZPEAX@Z",
    (ImDrawList* dl, ImDrawCallback callback, void* data))
{
    if (dl->CmdBuffer.back().ElemCount != 0 || dl->CmdBuffer.back().UserCallback)
        ImDrawList_AddDrawCmd(dl);
    dl->CmdBuffer.back().UserCallback = callback;
    dl->CmdBuffer.back().UserCallbackData = data;
    ImDrawList_AddDrawCmd(dl);
}

// ---- Prim reserve and write (the font part calls PrimReserve, PrimUnreserve and PrimRectUV) ----

// Grows both buffers, points the write cursors at the new space and counts the indices into the
// current command. When 16-bit indices would overflow and the list allows vertex offsets, a new
// command starts with the vertex offset at the end of the buffer.
API(void, ImDrawList_PrimReserve, "?PrimReserve@ImDrawList@@QEAAXHH@Z", (ImDrawList* dl, int idx_count, int vtx_count))
{
    if (dl->_VtxCurrentIdx + vtx_count >= (1 << 16) && (dl->Flags & 8 /* AllowVtxOffset */))
    {
        dl->_CmdHeader.VtxOffset = dl->VtxBuffer.Size;
        dl->_VtxCurrentIdx = 0;
        ImDrawList_OnChangedVtxOffset(dl);
    }
    dl->CmdBuffer.back().ElemCount += idx_count;
    int vtx_size = dl->VtxBuffer.Size;
    dl->VtxBuffer.resize(vtx_size + vtx_count);
    dl->_VtxWritePtr = dl->VtxBuffer.Data + vtx_size;
    int idx_size = dl->IdxBuffer.Size;
    dl->IdxBuffer.resize(idx_size + idx_count);
    dl->_IdxWritePtr = dl->IdxBuffer.Data + idx_size;
}

// Gives back the unwritten end of the last reservation (the write cursors already stand there).
API(void, ImDrawList_PrimUnreserve, "?PrimUnreserve@ImDrawList@@QEAAXHH@Z", (ImDrawList* dl, int idx_count, int vtx_count))
{
    dl->CmdBuffer.back().ElemCount -= idx_count;
    dl->VtxBuffer.Size -= vtx_count;
    dl->IdxBuffer.Size -= idx_count;
}

API(void, ImDrawList_PrimWriteVtx, "?PrimWriteVtx@ImDrawList@@QEAAXAEBUImVec2@@0I@Z", (ImDrawList* dl, const ImVec2& pos, const ImVec2& uv, unsigned int col))
{
    *dl->_VtxWritePtr++ = { pos, uv, col };
    dl->_VtxCurrentIdx++;
}

API(void, ImDrawList_PrimWriteIdx, "?PrimWriteIdx@ImDrawList@@QEAAXG@Z", (ImDrawList* dl, ImDrawIdx idx))
{
    *dl->_IdxWritePtr++ = idx;
}

API(void, ImDrawList_PrimVtx, "?PrimVtx@ImDrawList@@QEAAXAEBUImVec2@@0I@Z", (ImDrawList* dl, const ImVec2& pos, const ImVec2& uv, unsigned int col))
{
    ImDrawList_PrimWriteIdx(dl, (ImDrawIdx)dl->_VtxCurrentIdx);
    ImDrawList_PrimWriteVtx(dl, pos, uv, col);
}

// A quad a-b-c-d as two triangles (a,b,c) and (a,c,d), into reserved space.
API(void, ImDrawList_PrimQuadUV, "?PrimQuadUV@ImDrawList@@QEAAXAEBUImVec2@@0000000I@Z",
    (ImDrawList* dl, const ImVec2& a, const ImVec2& b, const ImVec2& c, const ImVec2& d,
     const ImVec2& uv_a, const ImVec2& uv_b, const ImVec2& uv_c, const ImVec2& uv_d, unsigned int col))
{
    ImDrawIdx i = (ImDrawIdx)dl->_VtxCurrentIdx;
    ImDrawIdx idx[6] = { i, (ImDrawIdx)(i + 1), (ImDrawIdx)(i + 2), i, (ImDrawIdx)(i + 2), (ImDrawIdx)(i + 3) };
    for (ImDrawIdx n : idx)
        ImDrawList_PrimWriteIdx(dl, n);
    ImDrawList_PrimWriteVtx(dl, a, uv_a, col);
    ImDrawList_PrimWriteVtx(dl, b, uv_b, col);
    ImDrawList_PrimWriteVtx(dl, c, uv_c, col);
    ImDrawList_PrimWriteVtx(dl, d, uv_d, col);
}

// An axis-aligned rectangle a (top left) to c (bottom right), into reserved space.
API(void, ImDrawList_PrimRectUV, "?PrimRectUV@ImDrawList@@QEAAXAEBUImVec2@@000I@Z",
    (ImDrawList* dl, const ImVec2& a, const ImVec2& c, const ImVec2& uv_a, const ImVec2& uv_c, unsigned int col))
{
    ImDrawList_PrimQuadUV(dl, a, { c.x, a.y }, c, { a.x, c.y }, uv_a, { uv_c.x, uv_a.y }, uv_c, { uv_a.x, uv_c.y }, col);
}

API(void, ImDrawList_PrimRect, "?PrimRect@ImDrawList@@QEAAXAEBUImVec2@@0I@Z", (ImDrawList* dl, const ImVec2& a, const ImVec2& c, unsigned int col))
{
    const ImVec2& uv = dl->_Data->TexUvWhitePixel;
    ImDrawList_PrimRectUV(dl, a, c, uv, uv, col);
}

// ---- Construction, reset and copies ----

API(ImDrawList*, ImDrawList_ctor, "??0ImDrawList@@QEAA@PEBUImDrawListSharedData@@@Z", (ImDrawList* dl, const ImDrawListSharedData* shared))
{
    memset((void*)dl, 0, sizeof(*dl));
    dl->_Data = shared;
    return dl;
}

static void splitter_copy(ImDrawListSplitter* s, const ImDrawListSplitter* o)
{
    s->_Current = o->_Current;
    s->_Count = o->_Count;
    im_vector_copy(s->_Channels, o->_Channels);
    for (int i = 0; i < o->_Channels.Size; i++)
    {
        im_vector_copy(s->_Channels[i]._CmdBuffer, o->_Channels[i]._CmdBuffer);
        im_vector_copy(s->_Channels[i]._IdxBuffer, o->_Channels[i]._IdxBuffer);
    }
}

// A copy owns copies of every buffer; its write cursors sit at the same places in them.
API(ImDrawList*, ImDrawList_copy, "??0ImDrawList@@QEAA@AEBU0@@Z", (ImDrawList* dl, const ImDrawList* o))
{
    memcpy((void*)dl, o, sizeof(*dl));
    im_vector_copy(dl->CmdBuffer, o->CmdBuffer);
    im_vector_copy(dl->IdxBuffer, o->IdxBuffer);
    im_vector_copy(dl->VtxBuffer, o->VtxBuffer);
    im_vector_copy(dl->_ClipRectStack, o->_ClipRectStack);
    im_vector_copy(dl->_TextureIdStack, o->_TextureIdStack);
    im_vector_copy(dl->_Path, o->_Path);
    splitter_copy(&dl->_Splitter, &o->_Splitter);
    if (o->_VtxWritePtr) dl->_VtxWritePtr = dl->VtxBuffer.Data + (o->_VtxWritePtr - o->VtxBuffer.Data);
    if (o->_IdxWritePtr) dl->_IdxWritePtr = dl->IdxBuffer.Data + (o->_IdxWritePtr - o->IdxBuffer.Data);
    return dl;
}

API(void, ImDrawListSplitter_ClearFreeMemory, "?ClearFreeMemory@ImDrawListSplitter@@QEAAXXZ", (ImDrawListSplitter* s))
{
    for (ImDrawChannel& ch : s->_Channels)
    {
        ch._CmdBuffer.clear();
        ch._IdxBuffer.clear();
    }
    s->_Channels.clear();
    s->_Current = 0;
    s->_Count = 1;
}

API(void, ImDrawList_ClearFreeMemory, "?_ClearFreeMemory@ImDrawList@@QEAAXXZ", (ImDrawList* dl))
{
    dl->CmdBuffer.clear();
    dl->IdxBuffer.clear();
    dl->VtxBuffer.clear();
    dl->Flags = 0;
    dl->_VtxCurrentIdx = 0;
    dl->_VtxWritePtr = nullptr;
    dl->_IdxWritePtr = nullptr;
    dl->_ClipRectStack.clear();
    dl->_TextureIdStack.clear();
    dl->_Path.clear();
    ImDrawListSplitter_ClearFreeMemory(&dl->_Splitter);
}

API(void, ImDrawList_dtor, "??1ImDrawList@@QEAA@XZ", (ImDrawList* dl)) { ImDrawList_ClearFreeMemory(dl); }

// Empties the buffers and stacks (keeping their memory) and opens one command clipped to the full screen.
API(void, ImDrawList_ResetForNewFrame, "?_ResetForNewFrame@ImDrawList@@QEAAXXZ", (ImDrawList* dl))
{
    dl->CmdBuffer.resize(0);
    dl->IdxBuffer.resize(0);
    dl->VtxBuffer.resize(0);
    dl->Flags = dl->_Data->InitialFlags;
    dl->_CmdHeader = {};
    dl->_CmdHeader.ClipRect = dl->_Data->ClipRectFullscreen;
    dl->_VtxCurrentIdx = 0;
    dl->_VtxWritePtr = nullptr;
    dl->_IdxWritePtr = nullptr;
    dl->_ClipRectStack.resize(0);
    dl->_TextureIdStack.resize(0);
    dl->_Path.resize(0);
    dl->_Splitter._Current = 0;
    dl->_Splitter._Count = 1;
    dl->_FringeScale = 1.0f;
    ImDrawList_AddDrawCmd(dl);
}

// A new list (freed with im_free after its destructor) holding copies of the command, index and vertex buffers.
API(ImDrawList*, ImDrawList_CloneOutput, "?CloneOutput@ImDrawList@@QEBAPEAU1@XZ", (const ImDrawList* dl))
{
    ImDrawList* c = ImDrawList_ctor((ImDrawList*)im_alloc(sizeof(ImDrawList)), dl->_Data);
    im_vector_copy(c->CmdBuffer, dl->CmdBuffer);
    im_vector_copy(c->IdxBuffer, dl->IdxBuffer);
    im_vector_copy(c->VtxBuffer, dl->VtxBuffer);
    c->Flags = dl->Flags;
    return c;
}

// ---- Clip-rect and texture stacks ----

API(void, ImDrawList_PushClipRect, "?PushClipRect@ImDrawList@@QEAAXAEBUImVec2@@0_N@Z",
    (ImDrawList* dl, const ImVec2& cr_min, const ImVec2& cr_max, bool intersect))
{
    ImVec4 cr = { cr_min.x, cr_min.y, cr_max.x, cr_max.y };
    if (intersect)
    {
        const ImVec4& cur = dl->_CmdHeader.ClipRect;
        cr = { fmaxf(cr.x, cur.x), fmaxf(cr.y, cur.y), fminf(cr.z, cur.z), fminf(cr.w, cur.w) };
    }
    cr.z = fmaxf(cr.x, cr.z);
    cr.w = fmaxf(cr.y, cr.w);
    dl->_ClipRectStack.push_back(cr);
    dl->_CmdHeader.ClipRect = cr;
    on_changed_header(dl);
}

API(void, ImDrawList_PushClipRectFullScreen, "?PushClipRectFullScreen@ImDrawList@@QEAAXXZ", (ImDrawList* dl))
{
    const ImVec4& r = dl->_Data->ClipRectFullscreen;
    ImDrawList_PushClipRect(dl, { r.x, r.y }, { r.z, r.w }, false);
}

API(void, ImDrawList_PopClipRect, "?PopClipRect@ImDrawList@@QEAAXXZ", (ImDrawList* dl))
{
    dl->_ClipRectStack.pop_back();
    dl->_CmdHeader.ClipRect = dl->_ClipRectStack.Size ? dl->_ClipRectStack.back() : dl->_Data->ClipRectFullscreen;
    on_changed_header(dl);
}

API(void, ImDrawList_PushTextureID, "?PushTextureID@ImDrawList@@QEAAXPEAX@Z", (ImDrawList* dl, ImTextureID id))
{
    dl->_TextureIdStack.push_back(id);
    dl->_CmdHeader.TextureId = id;
    on_changed_header(dl);
}

API(void, ImDrawList_PopTextureID, "?PopTextureID@ImDrawList@@QEAAXXZ", (ImDrawList* dl))
{
    dl->_TextureIdStack.pop_back();
    dl->_CmdHeader.TextureId = dl->_TextureIdStack.Size ? dl->_TextureIdStack.back() : nullptr;
    on_changed_header(dl);
}

// ---- Polylines and fills ----

// Each segment is a quad of the given thickness around it; closed joins the last point to the first.
API(void, ImDrawList_AddPolyline, "?AddPolyline@ImDrawList@@QEAAXPEBUImVec2@@HIHM@Z",
    (ImDrawList* dl, const ImVec2* points, int count, unsigned int col, ImDrawFlags flags, float thickness))
{
    if (count < 2 || !(col & COL_ALPHA)) return;
    int segments = (flags & DrawFlags_Closed) ? count : count - 1;
    const ImVec2& uv = dl->_Data->TexUvWhitePixel;
    ImDrawList_PrimReserve(dl, segments * 6, segments * 4);
    for (int i = 0; i < segments; i++)
    {
        const ImVec2& p1 = points[i];
        const ImVec2& p2 = points[(i + 1) % count];
        float dx = p2.x - p1.x, dy = p2.y - p1.y, len = sqrtf(dx * dx + dy * dy);
        float s = len > 0 ? thickness * 0.5f / len : 0.0f;
        float nx = -dy * s, ny = dx * s;
        ImDrawList_PrimQuadUV(dl, { p1.x + nx, p1.y + ny }, { p2.x + nx, p2.y + ny }, { p2.x - nx, p2.y - ny }, { p1.x - nx, p1.y - ny },
                              uv, uv, uv, uv, col);
    }
}

// A triangle fan from the first point.
API(void, ImDrawList_AddConvexPolyFilled, "?AddConvexPolyFilled@ImDrawList@@QEAAXPEBUImVec2@@HI@Z",
    (ImDrawList* dl, const ImVec2* points, int count, unsigned int col))
{
    if (count < 3 || !(col & COL_ALPHA)) return;
    const ImVec2& uv = dl->_Data->TexUvWhitePixel;
    ImDrawList_PrimReserve(dl, (count - 2) * 3, count);
    unsigned int base = dl->_VtxCurrentIdx;
    for (int i = 2; i < count; i++)
    {
        ImDrawList_PrimWriteIdx(dl, (ImDrawIdx)base);
        ImDrawList_PrimWriteIdx(dl, (ImDrawIdx)(base + i - 1));
        ImDrawList_PrimWriteIdx(dl, (ImDrawIdx)(base + i));
    }
    for (int i = 0; i < count; i++)
        ImDrawList_PrimWriteVtx(dl, points[i], uv, col);
}

// ---- Paths ----

API(void, ImDrawList_PathClear, "?PathClear@ImDrawList@@QEAAXXZ", (ImDrawList* dl)) { dl->_Path.Size = 0; }
API(void, ImDrawList_PathLineTo, "?PathLineTo@ImDrawList@@QEAAXAEBUImVec2@@@Z", (ImDrawList* dl, const ImVec2& pos)) { dl->_Path.push_back(pos); }

API(void, ImDrawList_PathLineToMergeDuplicate, "?PathLineToMergeDuplicate@ImDrawList@@QEAAXAEBUImVec2@@@Z", (ImDrawList* dl, const ImVec2& pos))
{
    if (dl->_Path.Size == 0 || dl->_Path.back().x != pos.x || dl->_Path.back().y != pos.y)
        dl->_Path.push_back(pos);
}

API(void, ImDrawList_PathFillConvex, "?PathFillConvex@ImDrawList@@QEAAXI@Z", (ImDrawList* dl, unsigned int col))
{
    ImDrawList_AddConvexPolyFilled(dl, dl->_Path.Data, dl->_Path.Size, col);
    dl->_Path.Size = 0;
}

API(void, ImDrawList_PathStroke, "?PathStroke@ImDrawList@@QEAAXIHM@Z", (ImDrawList* dl, unsigned int col, ImDrawFlags flags, float thickness))
{
    ImDrawList_AddPolyline(dl, dl->_Path.Data, dl->_Path.Size, col, flags, thickness);
    dl->_Path.Size = 0;
}

// Segments for a full circle so that no chord strays more than the shared circle error from the
// arc: a chord over angle a strays r(1 - cos(a/2)). Even, 4 to 512.
API(int, ImDrawList_CalcCircleAutoSegmentCount, "?_CalcCircleAutoSegmentCount@ImDrawList@@QEBAHM@Z", (const ImDrawList* dl, float radius))
{
    float err = fminf(dl->_Data->CircleSegmentMaxError, radius);
    int n = err > 0 ? (int)ceilf(PI / acosf(1.0f - err / radius)) : 512;
    n = (n + 1) & ~1;
    return n < 4 ? 4 : n > 512 ? 512 : n;
}

// num_segments + 1 points from angle a_min to a_max (radians).
API(void, ImDrawList_PathArcToN, "?_PathArcToN@ImDrawList@@QEAAXAEBUImVec2@@MMMH@Z",
    (ImDrawList* dl, const ImVec2& center, float radius, float a_min, float a_max, int num_segments))
{
    if (radius <= 0.0f || num_segments <= 0)
        return dl->_Path.push_back(center);
    dl->_Path.reserve(dl->_Path.Size + num_segments + 1);
    for (int i = 0; i <= num_segments; i++)
    {
        float a = a_min + (a_max - a_min) * i / num_segments;
        dl->_Path.push_back({ center.x + cosf(a) * radius, center.y + sinf(a) * radius });
    }
}

API(void, ImDrawList_PathArcTo, "?PathArcTo@ImDrawList@@QEAAXAEBUImVec2@@MMMH@Z",
    (ImDrawList* dl, const ImVec2& center, float radius, float a_min, float a_max, int num_segments))
{
    if (num_segments <= 0)
    {
        int n = (int)ceilf(ImDrawList_CalcCircleAutoSegmentCount(dl, radius) * fabsf(a_max - a_min) / (2 * PI));
        num_segments = n < 2 ? 2 : n;
    }
    ImDrawList_PathArcToN(dl, center, radius, a_min, a_max, num_segments);
}

// Angles counted in 48ths of a circle (0 = +x, 12 = +y); a_step 0 picks a step from the radius.
// The last sample is always reached.
API(void, ImDrawList_PathArcToFastEx, "?_PathArcToFastEx@ImDrawList@@QEAAXAEBUImVec2@@MHHH@Z",
    (ImDrawList* dl, const ImVec2& center, float radius, int a_min_sample, int a_max_sample, int a_step))
{
    if (radius <= 0.0f)
        return dl->_Path.push_back(center);
    if (a_step <= 0)
    {
        a_step = 48 / ImDrawList_CalcCircleAutoSegmentCount(dl, radius);
        a_step = a_step < 1 ? 1 : a_step > 12 ? 12 : a_step;
    }
    int dir = a_max_sample >= a_min_sample ? 1 : -1;
    for (int s = a_min_sample;; s += dir * a_step)
    {
        if ((s - a_max_sample) * dir > 0) s = a_max_sample;
        float a = s * (2 * PI / 48);
        dl->_Path.push_back({ center.x + cosf(a) * radius, center.y + sinf(a) * radius });
        if (s == a_max_sample) break;
    }
}

// Angles counted in 12ths of a circle.
API(void, ImDrawList_PathArcToFast, "?PathArcToFast@ImDrawList@@QEAAXAEBUImVec2@@MHH@Z",
    (ImDrawList* dl, const ImVec2& center, float radius, int a_min_of_12, int a_max_of_12))
{
    ImDrawList_PathArcToFastEx(dl, center, radius, a_min_of_12 * 4, a_max_of_12 * 4, 0);
}

// Uniform steps; with num_segments 0 the count keeps the chord error within the curve tolerance:
// it is at most max|B''| / (8 n^2).
static int bezier_segments(float max_d2, int num_segments, float tol)
{
    if (num_segments > 0) return num_segments;
    int n = (int)ceilf(sqrtf(max_d2 / (8.0f * (tol > 0 ? tol : 1.0f))));
    return n < 1 ? 1 : n > 256 ? 256 : n;
}

API(void, ImDrawList_PathBezierCubicCurveTo, "?PathBezierCubicCurveTo@ImDrawList@@QEAAXAEBUImVec2@@00H@Z",
    (ImDrawList* dl, const ImVec2& p2, const ImVec2& p3, const ImVec2& p4, int num_segments))
{
    ImVec2 p1 = dl->_Path.back();
    float ax = p1.x - 2 * p2.x + p3.x, ay = p1.y - 2 * p2.y + p3.y, bx = p2.x - 2 * p3.x + p4.x, by = p2.y - 2 * p3.y + p4.y;
    int n = bezier_segments(6 * fmaxf(sqrtf(ax * ax + ay * ay), sqrtf(bx * bx + by * by)), num_segments, dl->_Data->CurveTessellationTol);
    for (int i = 1; i <= n; i++)
    {
        float t = (float)i / n;
        ImVec2 a = lerp(p1, p2, t), b = lerp(p2, p3, t), c = lerp(p3, p4, t);
        dl->_Path.push_back(lerp(lerp(a, b, t), lerp(b, c, t), t));
    }
}

API(void, ImDrawList_PathBezierQuadraticCurveTo, "?PathBezierQuadraticCurveTo@ImDrawList@@QEAAXAEBUImVec2@@0H@Z",
    (ImDrawList* dl, const ImVec2& p2, const ImVec2& p3, int num_segments))
{
    ImVec2 p1 = dl->_Path.back();
    float ax = p1.x - 2 * p2.x + p3.x, ay = p1.y - 2 * p2.y + p3.y;
    int n = bezier_segments(2 * sqrtf(ax * ax + ay * ay), num_segments, dl->_Data->CurveTessellationTol);
    for (int i = 1; i <= n; i++)
    {
        float t = (float)i / n;
        dl->_Path.push_back(lerp(lerp(p1, p2, t), lerp(p2, p3, t), t));
    }
}

// Corners clockwise from the top left; each corner the flags round (all when none is named) becomes
// a quarter arc of the rounding, at most half the shorter side.
API(void, ImDrawList_PathRect, "?PathRect@ImDrawList@@QEAAXAEBUImVec2@@0MH@Z",
    (ImDrawList* dl, const ImVec2& a, const ImVec2& b, float rounding, ImDrawFlags flags))
{
    if (!(flags & DrawFlags_RoundMask)) flags |= DrawFlags_RoundTL | DrawFlags_RoundTR | DrawFlags_RoundBL | DrawFlags_RoundBR;
    rounding = fminf(rounding, fminf(fabsf(b.x - a.x), fabsf(b.y - a.y)) * 0.5f);
    if (rounding < 0.5f || (flags & DrawFlags_RoundNone)) rounding = 0;
    float tl = flags & DrawFlags_RoundTL ? rounding : 0, tr = flags & DrawFlags_RoundTR ? rounding : 0;
    float br = flags & DrawFlags_RoundBR ? rounding : 0, bl = flags & DrawFlags_RoundBL ? rounding : 0;
    ImDrawList_PathArcToFast(dl, { a.x + tl, a.y + tl }, tl, 6, 9);
    ImDrawList_PathArcToFast(dl, { b.x - tr, a.y + tr }, tr, 9, 12);
    ImDrawList_PathArcToFast(dl, { b.x - br, b.y - br }, br, 0, 3);
    ImDrawList_PathArcToFast(dl, { a.x + bl, b.y - bl }, bl, 3, 6);
}

// ---- Primitives ----

API(void, ImDrawList_AddLine, "?AddLine@ImDrawList@@QEAAXAEBUImVec2@@0IM@Z",
    (ImDrawList* dl, const ImVec2& p1, const ImVec2& p2, unsigned int col, float thickness))
{
    if (!(col & COL_ALPHA)) return;
    ImDrawList_PathLineTo(dl, p1);
    ImDrawList_PathLineTo(dl, p2);
    ImDrawList_PathStroke(dl, col, 0, thickness);
}

API(void, ImDrawList_AddRect, "?AddRect@ImDrawList@@QEAAXAEBUImVec2@@0IMHM@Z",
    (ImDrawList* dl, const ImVec2& a, const ImVec2& b, unsigned int col, float rounding, ImDrawFlags flags, float thickness))
{
    if (!(col & COL_ALPHA)) return;
    ImDrawList_PathRect(dl, a, b, rounding, flags);
    ImDrawList_PathStroke(dl, col, DrawFlags_Closed, thickness);
}

API(void, ImDrawList_AddRectFilled, "?AddRectFilled@ImDrawList@@QEAAXAEBUImVec2@@0IMH@Z",
    (ImDrawList* dl, const ImVec2& a, const ImVec2& b, unsigned int col, float rounding, ImDrawFlags flags))
{
    if (!(col & COL_ALPHA)) return;
    if (rounding < 0.5f || (flags & DrawFlags_RoundNone))
    {
        ImDrawList_PrimReserve(dl, 6, 4);
        ImDrawList_PrimRect(dl, a, b, col);
        return;
    }
    ImDrawList_PathRect(dl, a, b, rounding, flags);
    ImDrawList_PathFillConvex(dl, col);
}

// Colours from the top left corner, clockwise.
API(void, ImDrawList_AddRectFilledMultiColor, "?AddRectFilledMultiColor@ImDrawList@@QEAAXAEBUImVec2@@0IIII@Z",
    (ImDrawList* dl, const ImVec2& a, const ImVec2& c, unsigned int col_ul, unsigned int col_ur, unsigned int col_br, unsigned int col_bl))
{
    if (!((col_ul | col_ur | col_br | col_bl) & COL_ALPHA)) return;
    ImDrawList_PrimReserve(dl, 6, 4);
    ImDrawList_PrimRect(dl, a, c, col_ul);
    ImDrawVert* v = dl->_VtxWritePtr - 4;
    v[1].col = col_ur;
    v[2].col = col_br;
    v[3].col = col_bl;
}

static void path_points(ImDrawList* dl, std::initializer_list<ImVec2> points)
{
    for (const ImVec2& p : points)
        ImDrawList_PathLineTo(dl, p);
}

API(void, ImDrawList_AddQuad, "?AddQuad@ImDrawList@@QEAAXAEBUImVec2@@000IM@Z",
    (ImDrawList* dl, const ImVec2& p1, const ImVec2& p2, const ImVec2& p3, const ImVec2& p4, unsigned int col, float thickness))
{
    if (!(col & COL_ALPHA)) return;
    path_points(dl, { p1, p2, p3, p4 });
    ImDrawList_PathStroke(dl, col, DrawFlags_Closed, thickness);
}

API(void, ImDrawList_AddQuadFilled, "?AddQuadFilled@ImDrawList@@QEAAXAEBUImVec2@@000I@Z",
    (ImDrawList* dl, const ImVec2& p1, const ImVec2& p2, const ImVec2& p3, const ImVec2& p4, unsigned int col))
{
    if (!(col & COL_ALPHA)) return;
    path_points(dl, { p1, p2, p3, p4 });
    ImDrawList_PathFillConvex(dl, col);
}

API(void, ImDrawList_AddTriangle, "?AddTriangle@ImDrawList@@QEAAXAEBUImVec2@@00IM@Z",
    (ImDrawList* dl, const ImVec2& p1, const ImVec2& p2, const ImVec2& p3, unsigned int col, float thickness))
{
    if (!(col & COL_ALPHA)) return;
    path_points(dl, { p1, p2, p3 });
    ImDrawList_PathStroke(dl, col, DrawFlags_Closed, thickness);
}

API(void, ImDrawList_AddTriangleFilled, "?AddTriangleFilled@ImDrawList@@QEAAXAEBUImVec2@@00I@Z",
    (ImDrawList* dl, const ImVec2& p1, const ImVec2& p2, const ImVec2& p3, unsigned int col))
{
    if (!(col & COL_ALPHA)) return;
    path_points(dl, { p1, p2, p3 });
    ImDrawList_PathFillConvex(dl, col);
}

// n points evenly round the circle, the first at angle 0.
static void path_ngon(ImDrawList* dl, const ImVec2& center, float radius, int n)
{
    ImDrawList_PathArcToN(dl, center, radius, 0.0f, 2 * PI * (n - 1) / n, n - 1);
}

static int circle_segments(ImDrawList* dl, float radius, int num_segments)
{
    if (num_segments <= 0) return ImDrawList_CalcCircleAutoSegmentCount(dl, radius);
    return num_segments < 3 ? 3 : num_segments > 512 ? 512 : num_segments;
}

API(void, ImDrawList_AddCircle, "?AddCircle@ImDrawList@@QEAAXAEBUImVec2@@MIHM@Z",
    (ImDrawList* dl, const ImVec2& center, float radius, unsigned int col, int num_segments, float thickness))
{
    if (!(col & COL_ALPHA) || radius <= 0.0f) return;
    path_ngon(dl, center, radius, circle_segments(dl, radius, num_segments));
    ImDrawList_PathStroke(dl, col, DrawFlags_Closed, thickness);
}

API(void, ImDrawList_AddCircleFilled, "?AddCircleFilled@ImDrawList@@QEAAXAEBUImVec2@@MIH@Z",
    (ImDrawList* dl, const ImVec2& center, float radius, unsigned int col, int num_segments))
{
    if (!(col & COL_ALPHA) || radius <= 0.0f) return;
    path_ngon(dl, center, radius, circle_segments(dl, radius, num_segments));
    ImDrawList_PathFillConvex(dl, col);
}

API(void, ImDrawList_AddNgon, "?AddNgon@ImDrawList@@QEAAXAEBUImVec2@@MIHM@Z",
    (ImDrawList* dl, const ImVec2& center, float radius, unsigned int col, int num_segments, float thickness))
{
    if (!(col & COL_ALPHA) || num_segments <= 2) return;
    path_ngon(dl, center, radius, num_segments);
    ImDrawList_PathStroke(dl, col, DrawFlags_Closed, thickness);
}

API(void, ImDrawList_AddNgonFilled, "?AddNgonFilled@ImDrawList@@QEAAXAEBUImVec2@@MIH@Z",
    (ImDrawList* dl, const ImVec2& center, float radius, unsigned int col, int num_segments))
{
    if (!(col & COL_ALPHA) || num_segments <= 2) return;
    path_ngon(dl, center, radius, num_segments);
    ImDrawList_PathFillConvex(dl, col);
}

API(void, ImDrawList_AddBezierCubic, "?AddBezierCubic@ImDrawList@@QEAAXAEBUImVec2@@000IMH@Z",
    (ImDrawList* dl, const ImVec2& p1, const ImVec2& p2, const ImVec2& p3, const ImVec2& p4, unsigned int col, float thickness, int num_segments))
{
    if (!(col & COL_ALPHA)) return;
    ImDrawList_PathLineTo(dl, p1);
    ImDrawList_PathBezierCubicCurveTo(dl, p2, p3, p4, num_segments);
    ImDrawList_PathStroke(dl, col, 0, thickness);
}

API(void, ImDrawList_AddBezierQuadratic, "?AddBezierQuadratic@ImDrawList@@QEAAXAEBUImVec2@@00IMH@Z",
    (ImDrawList* dl, const ImVec2& p1, const ImVec2& p2, const ImVec2& p3, unsigned int col, float thickness, int num_segments))
{
    if (!(col & COL_ALPHA)) return;
    ImDrawList_PathLineTo(dl, p1);
    ImDrawList_PathBezierQuadraticCurveTo(dl, p2, p3, num_segments);
    ImDrawList_PathStroke(dl, col, 0, thickness);
}

// ---- Images: drawn with their own texture, pushed for the call when it is not the current one ----

static bool push_texture(ImDrawList* dl, ImTextureID id)
{
    if (id == dl->_CmdHeader.TextureId) return false;
    ImDrawList_PushTextureID(dl, id);
    return true;
}

API(void, ImDrawList_AddImage, "?AddImage@ImDrawList@@QEAAXPEAXAEBUImVec2@@111I@Z",
    (ImDrawList* dl, ImTextureID id, const ImVec2& a, const ImVec2& b, const ImVec2& uv_a, const ImVec2& uv_b, unsigned int col))
{
    if (!(col & COL_ALPHA)) return;
    bool pushed = push_texture(dl, id);
    ImDrawList_PrimReserve(dl, 6, 4);
    ImDrawList_PrimRectUV(dl, a, b, uv_a, uv_b, col);
    if (pushed) ImDrawList_PopTextureID(dl);
}

API(void, ImDrawList_AddImageQuad, "?AddImageQuad@ImDrawList@@QEAAXPEAXAEBUImVec2@@1111111I@Z",
    (ImDrawList* dl, ImTextureID id, const ImVec2& p1, const ImVec2& p2, const ImVec2& p3, const ImVec2& p4,
     const ImVec2& uv1, const ImVec2& uv2, const ImVec2& uv3, const ImVec2& uv4, unsigned int col))
{
    if (!(col & COL_ALPHA)) return;
    bool pushed = push_texture(dl, id);
    ImDrawList_PrimReserve(dl, 6, 4);
    ImDrawList_PrimQuadUV(dl, p1, p2, p3, p4, uv1, uv2, uv3, uv4, col);
    if (pushed) ImDrawList_PopTextureID(dl);
}

// A rounded rectangle fill whose vertices take the UV of their place in the rectangle.
API(void, ImDrawList_AddImageRounded, "?AddImageRounded@ImDrawList@@QEAAXPEAXAEBUImVec2@@111IMH@Z",
    (ImDrawList* dl, ImTextureID id, const ImVec2& a, const ImVec2& b, const ImVec2& uv_a, const ImVec2& uv_b,
     unsigned int col, float rounding, ImDrawFlags flags))
{
    if (!(col & COL_ALPHA)) return;
    if (rounding < 0.5f || (flags & DrawFlags_RoundNone))
        return ImDrawList_AddImage(dl, id, a, b, uv_a, uv_b, col);
    bool pushed = push_texture(dl, id);
    int start = dl->VtxBuffer.Size;
    ImDrawList_PathRect(dl, a, b, rounding, flags);
    ImDrawList_PathFillConvex(dl, col);
    for (int i = start; i < dl->VtxBuffer.Size; i++)
    {
        ImDrawVert& v = dl->VtxBuffer[i];
        v.uv = { uv_a.x + (v.pos.x - a.x) / (b.x - a.x) * (uv_b.x - uv_a.x), uv_a.y + (v.pos.y - a.y) / (b.y - a.y) * (uv_b.y - uv_a.y) };
    }
    if (pushed) ImDrawList_PopTextureID(dl);
}

// ---- Splitter and channels ----
// Channel _Current lives in the draw list's own CmdBuffer/IdxBuffer while its slot stays empty;
// the vertex buffer is shared by all channels.

API(ImDrawChannel*, ImDrawChannel_ctor, "??0ImDrawChannel@@QEAA@XZ", (ImDrawChannel* ch))
{
    memset((void*)ch, 0, sizeof(*ch));
    return ch;
}

API(ImDrawChannel*, ImDrawChannel_move, "??0ImDrawChannel@@QEAA@$$QEAU0@@Z", (ImDrawChannel* ch, const ImDrawChannel* o))
{
    im_vector_copy(ch->_CmdBuffer, o->_CmdBuffer);
    im_vector_copy(ch->_IdxBuffer, o->_IdxBuffer);
    return ch;
}

API(void, ImDrawChannel_dtor, "??1ImDrawChannel@@QEAA@XZ", (ImDrawChannel* ch))
{
    ch->_CmdBuffer.clear();
    ch->_IdxBuffer.clear();
}

API(ImDrawListSplitter*, ImDrawListSplitter_ctor, "??0ImDrawListSplitter@@QEAA@XZ", (ImDrawListSplitter* s))
{
    memset((void*)s, 0, sizeof(*s));
    return s;
}

API(ImDrawListSplitter*, ImDrawListSplitter_copy, "??0ImDrawListSplitter@@QEAA@AEBU0@@Z", (ImDrawListSplitter* s, const ImDrawListSplitter* o))
{
    splitter_copy(s, o);
    return s;
}

API(void, ImDrawListSplitter_dtor, "??1ImDrawListSplitter@@QEAA@XZ", (ImDrawListSplitter* s)) { ImDrawListSplitter_ClearFreeMemory(s); }

// Forgets the split; channel buffers are kept for the next one.
API(void, ImDrawListSplitter_Clear, "?Clear@ImDrawListSplitter@@QEAAXXZ", (ImDrawListSplitter* s))
{
    s->_Current = 0;
    s->_Count = 1;
}

// Channel 0 keeps what the list holds; channels 1.. start empty with one command of the current header.
API(void, ImDrawListSplitter_Split, "?Split@ImDrawListSplitter@@QEAAXPEAUImDrawList@@H@Z", (ImDrawListSplitter* s, ImDrawList* dl, int count))
{
    int old = s->_Channels.Size;
    if (old < count)
    {
        s->_Channels.resize(count);
        memset((void*)&s->_Channels[old], 0, (size_t)(count - old) * sizeof(ImDrawChannel));
    }
    s->_Current = 0;
    s->_Count = count;
    for (int i = 1; i < count; i++)
    {
        ImDrawChannel& ch = s->_Channels[i];
        ch._CmdBuffer.resize(0);
        ch._IdxBuffer.resize(0);
        ImDrawCmd cmd = {};
        cmd.ClipRect = dl->_CmdHeader.ClipRect;
        cmd.TextureId = dl->_CmdHeader.TextureId;
        cmd.VtxOffset = dl->_CmdHeader.VtxOffset;
        ch._CmdBuffer.push_back(cmd);
    }
}

API(void, ImDrawListSplitter_SetCurrentChannel, "?SetCurrentChannel@ImDrawListSplitter@@QEAAXPEAUImDrawList@@H@Z",
    (ImDrawListSplitter* s, ImDrawList* dl, int idx))
{
    if (s->_Current == idx) return;
    s->_Channels[s->_Current] = { dl->CmdBuffer, dl->IdxBuffer };
    s->_Current = idx;
    dl->CmdBuffer = s->_Channels[idx]._CmdBuffer;
    dl->IdxBuffer = s->_Channels[idx]._IdxBuffer;
    s->_Channels[idx] = {};
    dl->_IdxWritePtr = dl->IdxBuffer.Data + dl->IdxBuffer.Size;
    sync_cmd(dl);
}

// Appends channels 1.. to channel 0 in order, commands and indices, and ends the split.
API(void, ImDrawListSplitter_Merge, "?Merge@ImDrawListSplitter@@QEAAXPEAUImDrawList@@@Z", (ImDrawListSplitter* s, ImDrawList* dl))
{
    if (s->_Count <= 1) return;
    ImDrawListSplitter_SetCurrentChannel(s, dl, 0);
    ImDrawList_PopUnusedDrawCmd(dl);
    for (int i = 1; i < s->_Count; i++)
    {
        ImDrawChannel& ch = s->_Channels[i];
        for (ImDrawCmd cmd : ch._CmdBuffer)
        {
            if (cmd.ElemCount == 0 && !cmd.UserCallback) continue;
            cmd.IdxOffset += dl->IdxBuffer.Size;
            dl->CmdBuffer.push_back(cmd);
            ImDrawList_TryMergeDrawCmds(dl);
        }
        for (ImDrawIdx idx : ch._IdxBuffer)
            dl->IdxBuffer.push_back(idx);
        ch._CmdBuffer.resize(0);
        ch._IdxBuffer.resize(0);
    }
    dl->_IdxWritePtr = dl->IdxBuffer.Data + dl->IdxBuffer.Size;
    s->_Count = 1;
    sync_cmd(dl);
}

// The list's own splitter.
API(void, ImDrawList_ChannelsSplit, "?ChannelsSplit@ImDrawList@@QEAAXH@Z", (ImDrawList* dl, int count)) { ImDrawListSplitter_Split(&dl->_Splitter, dl, count); }
API(void, ImDrawList_ChannelsMerge, "?ChannelsMerge@ImDrawList@@QEAAXXZ", (ImDrawList* dl)) { ImDrawListSplitter_Merge(&dl->_Splitter, dl); }
API(void, ImDrawList_ChannelsSetCurrent, "?ChannelsSetCurrent@ImDrawList@@QEAAXH@Z", (ImDrawList* dl, int n)) { ImDrawListSplitter_SetCurrentChannel(&dl->_Splitter, dl, n); }
