// Stand-in for the native imgui library, written from the binding's calls: draw lists, the
// splitter and channels.
#include "imgui_stub.h"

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

// The vertex offset changed: a command that holds elements is closed, an empty one takes the offset.
API(void, ImDrawList_OnChangedVtxOffset, "?_OnChangedVtxOffset@ImDrawList@@QEAAXXZ", (ImDrawList* dl))
{
    ImDrawCmd& cmd = dl->CmdBuffer.back();
    if (cmd.ElemCount != 0)
        ImDrawList_AddDrawCmd(dl);
    else
        cmd.VtxOffset = dl->_CmdHeader.VtxOffset;
}

// ---- Prim reserve and write (the font part calls these three) ----

// Grows both buffers, points the write cursors at the new space and counts the indices into the
// current command. A list without a vertex offset starts a new command when 16-bit indices would
// overflow and the list allows vertex offsets.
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

// Gives back the unused end of the last reservation.
API(void, ImDrawList_PrimUnreserve, "?PrimUnreserve@ImDrawList@@QEAAXHH@Z", (ImDrawList* dl, int idx_count, int vtx_count))
{
    dl->CmdBuffer.back().ElemCount -= idx_count;
    dl->VtxBuffer.Size -= vtx_count;
    dl->IdxBuffer.Size -= idx_count;
    dl->_VtxWritePtr -= vtx_count;
    dl->_IdxWritePtr -= idx_count;
}

// An axis-aligned rectangle a (top left) to c (bottom right) as two triangles, into reserved space.
API(void, ImDrawList_PrimRectUV, "?PrimRectUV@ImDrawList@@QEAAXAEBUImVec2@@000I@Z",
    (ImDrawList* dl, const ImVec2& a, const ImVec2& c, const ImVec2& uv_a, const ImVec2& uv_c, unsigned int col))
{
    ImDrawIdx i = (ImDrawIdx)dl->_VtxCurrentIdx;
    ImDrawIdx* idx = dl->_IdxWritePtr;
    idx[0] = i; idx[1] = (ImDrawIdx)(i + 1); idx[2] = (ImDrawIdx)(i + 2);
    idx[3] = i; idx[4] = (ImDrawIdx)(i + 2); idx[5] = (ImDrawIdx)(i + 3);
    ImDrawVert* v = dl->_VtxWritePtr;
    v[0] = { a, uv_a, col };
    v[1] = { { c.x, a.y }, { uv_c.x, uv_a.y }, col };
    v[2] = { c, uv_c, col };
    v[3] = { { a.x, c.y }, { uv_a.x, uv_c.y }, col };
    dl->_VtxWritePtr += 4;
    dl->_IdxWritePtr += 6;
    dl->_VtxCurrentIdx += 4;
}
