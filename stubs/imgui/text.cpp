// Stand-in for the native imgui library, written from the binding's calls: text filter, text
// buffer, storage, list clipper, once-upon-a-frame, payload and callback data.
#include "imgui_stub.h"
#include <cctype>
#include <cmath>
#include <cstdlib>

extern char ImGuiTextBuffer_EmptyString[1] IMGUI_EXPORT("?EmptyString@ImGuiTextBuffer@@2PADA");

// ---- ImGuiTextFilter and ImGuiTextRange ----

static void split_range(const ImGuiTextRange* r, char separator, ImVector<ImGuiTextRange>* out)
{
    out->resize(0);
    const char* start = r->b;
    for (const char* p = r->b; p < r->e; p++)
        if (*p == separator)
        {
            out->push_back({ start, p });
            start = p + 1;
        }
    if (start < r->e)
        out->push_back({ start, r->e });
}

// Case-insensitive: does [text, text_end) contain [needle, needle_end)?
static bool contains_nocase(const char* text, const char* text_end, const char* needle, const char* needle_end)
{
    size_t n = (size_t)(needle_end - needle);
    for (const char* t = text; t + n <= text_end; t++)
    {
        size_t i = 0;
        while (i < n && tolower((unsigned char)t[i]) == tolower((unsigned char)needle[i]))
            i++;
        if (i == n)
            return true;
    }
    return false;
}

API(ImGuiTextRange*, ImGuiTextRange_ctor, "??0ImGuiTextRange@ImGuiTextFilter@@QEAA@XZ", (ImGuiTextRange* r))
{
    r->b = r->e = nullptr;
    return r;
}

API(ImGuiTextRange*, ImGuiTextRange_ctor_be, "??0ImGuiTextRange@ImGuiTextFilter@@QEAA@PEBD0@Z", (ImGuiTextRange* r, const char* b, const char* e))
{
    r->b = b;
    r->e = e;
    return r;
}

API(ImGuiTextRange*, ImGuiTextRange_move, "??0ImGuiTextRange@ImGuiTextFilter@@QEAA@$$QEAU01@@Z", (ImGuiTextRange* r, ImGuiTextRange* other))
{
    *r = *other;
    return r;
}

API(void, ImGuiTextRange_split, "?split@ImGuiTextRange@ImGuiTextFilter@@QEBAXDPEAU?$ImVector@UImGuiTextRange@ImGuiTextFilter@@@@@Z",
    (const ImGuiTextRange* r, char separator, ImVector<ImGuiTextRange>* out))
{
    split_range(r, separator, out);
}

API(bool, ImGuiTextRange_empty, "?empty@ImGuiTextRange@ImGuiTextFilter@@QEBA_NXZ", (const ImGuiTextRange* r))
{
    return r->b == r->e;
}

// Splits InputBuf at commas into ranges trimmed of blanks; empty ones are dropped. A range starting
// with '-' excludes, any other includes (CountGrep counts these).
API(void, ImGuiTextFilter_Build, "?Build@ImGuiTextFilter@@QEAAXXZ", (ImGuiTextFilter* f))
{
    ImGuiTextRange input = { f->InputBuf, f->InputBuf + strlen(f->InputBuf) };
    split_range(&input, ',', &f->Filters);
    int kept = 0;
    f->CountGrep = 0;
    for (ImGuiTextRange r : f->Filters)
    {
        while (r.b < r.e && (*r.b == ' ' || *r.b == '\t'))
            r.b++;
        while (r.e > r.b && (r.e[-1] == ' ' || r.e[-1] == '\t'))
            r.e--;
        if (r.b == r.e)
            continue;
        if (*r.b != '-')
            f->CountGrep++;
        f->Filters[kept++] = r;
    }
    f->Filters.resize(kept);
}

API(ImGuiTextFilter*, ImGuiTextFilter_ctor, "??0ImGuiTextFilter@@QEAA@PEBD@Z", (ImGuiTextFilter* f, const char* default_filter))
{
    memset((void*)f, 0, sizeof(*f));
    if (default_filter)
        strncpy(f->InputBuf, default_filter, sizeof(f->InputBuf) - 1);
    ImGuiTextFilter_Build(f);
    return f;
}

// The ranges point into InputBuf, so the new filter builds its own from its copy of the text.
API(ImGuiTextFilter*, ImGuiTextFilter_move, "??0ImGuiTextFilter@@QEAA@$$QEAU0@@Z", (ImGuiTextFilter* f, ImGuiTextFilter* other))
{
    return ImGuiTextFilter_ctor(f, other->InputBuf);
}

API(void, ImGuiTextFilter_dtor, "??1ImGuiTextFilter@@QEAA@XZ", (ImGuiTextFilter* f))
{
    f->Filters.clear();
}

// A widget (plain): the user has typed nothing, so the filter is unchanged.
API(bool, ImGuiTextFilter_Draw, "?Draw@ImGuiTextFilter@@QEAA_NPEBDM@Z", (ImGuiTextFilter*, const char*, float))
{
    return false;
}

API(bool, ImGuiTextFilter_PassFilter, "?PassFilter@ImGuiTextFilter@@QEBA_NPEBD0@Z", (const ImGuiTextFilter* f, const char* text, const char* text_end))
{
    if (f->Filters.Size == 0)
        return true;
    if (!text)
        text = "";
    text_end = im_text_end(text, text_end);
    const ImVector<ImGuiTextRange>& filters = f->Filters;
    for (int i = 0; i < filters.Size; i++)
        if (*filters[i].b == '-' && filters[i].e - filters[i].b > 1 && contains_nocase(text, text_end, filters[i].b + 1, filters[i].e))
            return false;
    for (int i = 0; i < filters.Size; i++)
        if (*filters[i].b != '-' && contains_nocase(text, text_end, filters[i].b, filters[i].e))
            return true;
    return f->CountGrep == 0;
}

API(void, ImGuiTextFilter_Clear, "?Clear@ImGuiTextFilter@@QEAAXXZ", (ImGuiTextFilter* f))
{
    f->InputBuf[0] = 0;
    ImGuiTextFilter_Build(f);
}

API(bool, ImGuiTextFilter_IsActive, "?IsActive@ImGuiTextFilter@@QEBA_NXZ", (const ImGuiTextFilter* f))
{
    return f->Filters.Size > 0;
}

// ---- ImGuiTextBuffer: the text and its terminating nul in Buf (empty: Size 0, with or without data) ----

API(ImGuiTextBuffer*, ImGuiTextBuffer_ctor, "??0ImGuiTextBuffer@@QEAA@XZ", (ImGuiTextBuffer* t))
{
    t->Buf = {};
    return t;
}

// The binding reaches this from `new ImGuiTextBuffer(source)` and goes on using the source: it is copied.
API(ImGuiTextBuffer*, ImGuiTextBuffer_move, "??0ImGuiTextBuffer@@QEAA@$$QEAU0@@Z", (ImGuiTextBuffer* t, ImGuiTextBuffer* other))
{
    im_vector_copy(t->Buf, other->Buf);
    return t;
}

API(void, ImGuiTextBuffer_dtor, "??1ImGuiTextBuffer@@QEAA@XZ", (ImGuiTextBuffer* t))
{
    t->Buf.clear();
}

API(const char*, ImGuiTextBuffer_begin, "?begin@ImGuiTextBuffer@@QEBAPEBDXZ", (const ImGuiTextBuffer* t))
{
    return t->Buf.Size ? t->Buf.Data : ImGuiTextBuffer_EmptyString;
}

API(const char*, ImGuiTextBuffer_end, "?end@ImGuiTextBuffer@@QEBAPEBDXZ", (const ImGuiTextBuffer* t))
{
    return t->Buf.Size ? t->Buf.Data + t->Buf.Size - 1 : ImGuiTextBuffer_EmptyString;
}

API(const char*, ImGuiTextBuffer_c_str, "?c_str@ImGuiTextBuffer@@QEBAPEBDXZ", (const ImGuiTextBuffer* t))
{
    return ImGuiTextBuffer_begin(t);
}

API(int, ImGuiTextBuffer_size, "?size@ImGuiTextBuffer@@QEBAHXZ", (const ImGuiTextBuffer* t))
{
    return t->Buf.Size ? t->Buf.Size - 1 : 0;
}

API(bool, ImGuiTextBuffer_empty, "?empty@ImGuiTextBuffer@@QEBA_NXZ", (const ImGuiTextBuffer* t))
{
    return t->Buf.Size <= 1;
}

API(void, ImGuiTextBuffer_clear, "?clear@ImGuiTextBuffer@@QEAAXXZ", (ImGuiTextBuffer* t))
{
    t->Buf.clear();
}

API(void, ImGuiTextBuffer_reserve, "?reserve@ImGuiTextBuffer@@QEAAXH@Z", (ImGuiTextBuffer* t, int capacity))
{
    t->Buf.reserve(capacity);
}

API(char, ImGuiTextBuffer_at, "??AImGuiTextBuffer@@QEBADH@Z", (const ImGuiTextBuffer* t, int i))
{
    return t->Buf.Data[i];
}

// Makes room for len more characters and returns where they go (the nul is written after them).
static char* text_buffer_grow(ImGuiTextBuffer* t, int len)
{
    int old_len = t->Buf.Size ? t->Buf.Size - 1 : 0;
    t->Buf.resize(old_len + len + 1);
    t->Buf[old_len + len] = 0;
    return t->Buf.Data + old_len;
}

API(void, ImGuiTextBuffer_append, "?append@ImGuiTextBuffer@@QEAAXPEBD0@Z", (ImGuiTextBuffer* t, const char* str, const char* str_end))
{
    int len = (int)(im_text_end(str, str_end) - str);
    if (len > 0)
        memcpy(text_buffer_grow(t, len), str, (size_t)len);
}

// The binding passes the va_list as a pointer; null means no arguments.
API(void, ImGuiTextBuffer_appendfv, "?appendfv@ImGuiTextBuffer@@QEAAXPEBDPEAD@Z", (ImGuiTextBuffer* t, const char* fmt, void* args))
{
    int len = im_format_v(nullptr, 0, fmt, args);
    if (len > 0)
        im_format_v(text_buffer_grow(t, len), (size_t)len + 1, fmt, args);
}

// Natively variadic; the binding passes no arguments.
API(void, ImGuiTextBuffer_appendf, "?appendf@ImGuiTextBuffer@@QEAAXPEBDZZ", (ImGuiTextBuffer* t, const char* fmt))
{
    ImGuiTextBuffer_appendfv(t, fmt, nullptr);
}

// ---- ImGuiStorage: pairs sorted by key ----

// The index of the first pair whose key is not less than key.
static int storage_lower_bound(const ImGuiStorage* s, ImGuiID key)
{
    int lo = 0, hi = s->Data.Size;
    while (lo < hi)
    {
        int mid = (lo + hi) / 2;
        if (s->Data.Data[mid].key < key)
            lo = mid + 1;
        else
            hi = mid;
    }
    return lo;
}

static const ImGuiStoragePair* storage_find(const ImGuiStorage* s, ImGuiID key)
{
    int i = storage_lower_bound(s, key);
    return i < s->Data.Size && s->Data.Data[i].key == key ? &s->Data.Data[i] : nullptr;
}

// The pair of key, inserted with the value `init` (all 8 bytes of the union) when missing.
static ImGuiStoragePair* storage_slot(ImGuiStorage* s, ImGuiID key, ImGuiStoragePair init)
{
    int i = storage_lower_bound(s, key);
    if (i == s->Data.Size || s->Data[i].key != key)
    {
        init.key = key;
        s->Data.insert(i, init);
    }
    return &s->Data[i];
}

static ImGuiStoragePair pair_i(int v) { ImGuiStoragePair p = {}; p.val_i = v; return p; }
static ImGuiStoragePair pair_f(float v) { ImGuiStoragePair p = {}; p.val_f = v; return p; }
static ImGuiStoragePair pair_p(void* v) { ImGuiStoragePair p = {}; p.val_p = v; return p; }

API(ImGuiStorage*, ImGuiStorage_ctor, "??0ImGuiStorage@@QEAA@XZ", (ImGuiStorage* s))
{
    s->Data = {};
    return s;
}

// Reached from `new ImGuiStorage(source)`, whose source stays in use: its pairs are copied.
API(ImGuiStorage*, ImGuiStorage_move, "??0ImGuiStorage@@QEAA@$$QEAU0@@Z", (ImGuiStorage* s, ImGuiStorage* other))
{
    im_vector_copy(s->Data, other->Data);
    return s;
}

API(void, ImGuiStorage_dtor, "??1ImGuiStorage@@QEAA@XZ", (ImGuiStorage* s))
{
    s->Data.clear();
}

API(void, ImGuiStorage_Clear, "?Clear@ImGuiStorage@@QEAAXXZ", (ImGuiStorage* s))
{
    s->Data.clear();
}

API(int, ImGuiStorage_GetInt, "?GetInt@ImGuiStorage@@QEBAHIH@Z", (const ImGuiStorage* s, ImGuiID key, int default_val))
{
    const ImGuiStoragePair* p = storage_find(s, key);
    return p ? p->val_i : default_val;
}

API(void, ImGuiStorage_SetInt, "?SetInt@ImGuiStorage@@QEAAXIH@Z", (ImGuiStorage* s, ImGuiID key, int val))
{
    storage_slot(s, key, pair_i(val))->val_i = val;
}

API(bool, ImGuiStorage_GetBool, "?GetBool@ImGuiStorage@@QEBA_NI_N@Z", (const ImGuiStorage* s, ImGuiID key, bool default_val))
{
    return ImGuiStorage_GetInt(s, key, default_val ? 1 : 0) != 0;
}

API(void, ImGuiStorage_SetBool, "?SetBool@ImGuiStorage@@QEAAXI_N@Z", (ImGuiStorage* s, ImGuiID key, bool val))
{
    ImGuiStorage_SetInt(s, key, val ? 1 : 0);
}

API(float, ImGuiStorage_GetFloat, "?GetFloat@ImGuiStorage@@QEBAMIM@Z", (const ImGuiStorage* s, ImGuiID key, float default_val))
{
    const ImGuiStoragePair* p = storage_find(s, key);
    return p ? p->val_f : default_val;
}

API(void, ImGuiStorage_SetFloat, "?SetFloat@ImGuiStorage@@QEAAXIM@Z", (ImGuiStorage* s, ImGuiID key, float val))
{
    storage_slot(s, key, pair_f(val))->val_f = val;
}

API(void*, ImGuiStorage_GetVoidPtr, "?GetVoidPtr@ImGuiStorage@@QEBAPEAXI@Z", (const ImGuiStorage* s, ImGuiID key))
{
    const ImGuiStoragePair* p = storage_find(s, key);
    return p ? p->val_p : nullptr;
}

API(void, ImGuiStorage_SetVoidPtr, "?SetVoidPtr@ImGuiStorage@@QEAAXIPEAX@Z", (ImGuiStorage* s, ImGuiID key, void* val))
{
    storage_slot(s, key, pair_p(val))->val_p = val;
}

API(int*, ImGuiStorage_GetIntRef, "?GetIntRef@ImGuiStorage@@QEAAPEAHIH@Z", (ImGuiStorage* s, ImGuiID key, int default_val))
{
    return &storage_slot(s, key, pair_i(default_val))->val_i;
}

API(bool*, ImGuiStorage_GetBoolRef, "?GetBoolRef@ImGuiStorage@@QEAAPEA_NI_N@Z", (ImGuiStorage* s, ImGuiID key, bool default_val))
{
    return (bool*)ImGuiStorage_GetIntRef(s, key, default_val ? 1 : 0);
}

API(float*, ImGuiStorage_GetFloatRef, "?GetFloatRef@ImGuiStorage@@QEAAPEAMIM@Z", (ImGuiStorage* s, ImGuiID key, float default_val))
{
    return &storage_slot(s, key, pair_f(default_val))->val_f;
}

API(void**, ImGuiStorage_GetVoidPtrRef, "?GetVoidPtrRef@ImGuiStorage@@QEAAPEAPEAXIPEAX@Z", (ImGuiStorage* s, ImGuiID key, void* default_val))
{
    return &storage_slot(s, key, pair_p(default_val))->val_p;
}

API(void, ImGuiStorage_SetAllInt, "?SetAllInt@ImGuiStorage@@QEAAXH@Z", (ImGuiStorage* s, int val))
{
    for (ImGuiStoragePair& p : s->Data)
        p.val_i = val;
}

static int compare_pair_keys(const void* a, const void* b)
{
    ImGuiID ka = ((const ImGuiStoragePair*)a)->key, kb = ((const ImGuiStoragePair*)b)->key;
    return ka < kb ? -1 : ka > kb ? 1 : 0;
}

// For pairs pushed into Data directly: sorts them so the lookups find them.
API(void, ImGuiStorage_BuildSortByKey, "?BuildSortByKey@ImGuiStorage@@QEAAXXZ", (ImGuiStorage* s))
{
    if (s->Data.Size > 1)
        qsort(s->Data.Data, (size_t)s->Data.Size, sizeof(ImGuiStoragePair), compare_pair_keys);
}

API(ImGuiStoragePair*, ImGuiStoragePair_ctor_i, "??0ImGuiStoragePair@ImGuiStorage@@QEAA@IH@Z", (ImGuiStoragePair* p, ImGuiID key, int val))
{
    *p = pair_i(val);
    p->key = key;
    return p;
}

API(ImGuiStoragePair*, ImGuiStoragePair_ctor_f, "??0ImGuiStoragePair@ImGuiStorage@@QEAA@IM@Z", (ImGuiStoragePair* p, ImGuiID key, float val))
{
    *p = pair_f(val);
    p->key = key;
    return p;
}

API(ImGuiStoragePair*, ImGuiStoragePair_ctor_p, "??0ImGuiStoragePair@ImGuiStorage@@QEAA@IPEAX@Z", (ImGuiStoragePair* p, ImGuiID key, void* val))
{
    *p = pair_p(val);
    p->key = key;
    return p;
}

API(ImGuiStoragePair*, ImGuiStoragePair_move, "??0ImGuiStoragePair@ImGuiStorage@@QEAA@$$QEAU01@@Z", (ImGuiStoragePair* p, ImGuiStoragePair* other))
{
    *p = *other;
    return p;
}

// ---- ImGuiListClipper: TempData holds its window, the ranges to show and the step reached ----

struct ClipperRange { int Min, Max; };
struct ClipperData { int StepNo; ImGuiWindow* Window; ImVector<ClipperRange> Ranges; };

static int compare_range_min(const void* a, const void* b)
{
    return ((const ClipperRange*)a)->Min - ((const ClipperRange*)b)->Min;
}

// With an item height, puts the cursor of the clipper's window (while it is current) where item
// `index` goes, as if the items before it had been submitted.
static void clipper_seek(const ImGuiListClipper* c, const ClipperData* d, int index)
{
    ImGuiWindow* w = d->Window;
    if (c->ItemsHeight <= 0.0f || !w || !GImGui || !GImGui->WindowStack.Size || GImGui->WindowStack.back() != w)
        return;
    w->CursorPos.y = c->StartPosY + index * c->ItemsHeight;
    w->ContentMax.y = fmaxf(w->ContentMax.y, w->CursorPos.y);
}

// The items in the visible area: down to the bottom of a child window (sized by its caller), else
// of the display (a window fitted to its items, or none).
static ClipperRange visible_items(const ImGuiListClipper* c, const ImGuiWindow* w)
{
    const ImGuiViewport& vp = GImGui->MainViewport;
    bool sized = w && (w->Flags & 1 << 24); // ImGuiWindowFlags_ChildWindow
    float top = sized ? w->Pos.y : vp.Pos.y, bottom = sized ? w->Pos.y + w->Size.y : vp.Pos.y + vp.Size.y;
    return { (int)floorf((top - c->StartPosY) / c->ItemsHeight), (int)ceilf((bottom - c->StartPosY) / c->ItemsHeight) };
}

// Ends the stepping: the cursor goes past all the items.
API(void, ImGuiListClipper_End, "?End@ImGuiListClipper@@QEAAXXZ", (ImGuiListClipper* c))
{
    if (ClipperData* d = (ClipperData*)c->TempData)
    {
        clipper_seek(c, d, c->ItemsCount);
        d->Ranges.clear();
        im_free(d);
    }
    c->TempData = nullptr;
    c->ItemsCount = -1;
}

API(ImGuiListClipper*, ImGuiListClipper_ctor, "??0ImGuiListClipper@@QEAA@XZ", (ImGuiListClipper* c))
{
    memset((void*)c, 0, sizeof(*c));
    c->ItemsCount = -1;
    return c;
}

API(ImGuiListClipper*, ImGuiListClipper_copy, "??0ImGuiListClipper@@QEAA@AEBU0@@Z", (ImGuiListClipper* c, const ImGuiListClipper* other))
{
    *c = *other;
    if (const ClipperData* od = (const ClipperData*)other->TempData)
    {
        ClipperData* d = (ClipperData*)im_alloc(sizeof(ClipperData));
        *d = *od;
        im_vector_copy(d->Ranges, od->Ranges);
        c->TempData = d;
    }
    return c;
}

API(void, ImGuiListClipper_dtor, "??1ImGuiListClipper@@QEAA@XZ", (ImGuiListClipper* c))
{
    ImGuiListClipper_End(c);
}

API(void, ImGuiListClipper_Begin, "?Begin@ImGuiListClipper@@QEAAXHM@Z", (ImGuiListClipper* c, int items_count, float items_height))
{
    ImGuiListClipper_End(c);
    c->ItemsCount = items_count;
    c->ItemsHeight = items_height;
    c->DisplayStart = c->DisplayEnd = 0;
    ClipperData* d = (ClipperData*)im_alloc(sizeof(ClipperData));
    memset((void*)d, 0, sizeof(*d));
    d->Window = GImGui && GImGui->WindowStack.Size ? GImGui->WindowStack.back() : nullptr;
    c->StartPosY = d->Window ? d->Window->CursorPos.y : 0.0f;
    c->TempData = d;
}

// item_max is exclusive.
API(void, ImGuiListClipper_ForceDisplayRangeByIndices, "?ForceDisplayRangeByIndices@ImGuiListClipper@@QEAAXHH@Z", (ImGuiListClipper* c, int item_min, int item_max))
{
    if (ClipperData* d = (ClipperData*)c->TempData)
        d->Ranges.push_back({ item_min, item_max });
}

// First step: with an item height, the visible items and the forced ranges; without, the forced
// ranges, else all items; clipped to the items, sorted and merged. Each step then shows the next
// range in DisplayStart..DisplayEnd, the cursor at its first item; after the last one the clipper ends.
API(bool, ImGuiListClipper_Step, "?Step@ImGuiListClipper@@QEAA_NXZ", (ImGuiListClipper* c))
{
    ClipperData* d = (ClipperData*)c->TempData;
    if (!d)
        return false;
    ImVector<ClipperRange>& ranges = d->Ranges;
    if (d->StepNo == 0)
    {
        if (c->ItemsHeight > 0.0f && GImGui)
            ranges.push_back(visible_items(c, d->Window));
        else if (ranges.Size == 0)
            ranges.push_back({ 0, c->ItemsCount });
        int kept = 0;
        for (ClipperRange r : ranges)
        {
            r.Min = r.Min < 0 ? 0 : r.Min;
            r.Max = r.Max > c->ItemsCount ? c->ItemsCount : r.Max;
            if (r.Min < r.Max)
                ranges[kept++] = r;
        }
        ranges.resize(kept);
        qsort(ranges.Data, (size_t)kept, sizeof(ClipperRange), compare_range_min);
        kept = 0;
        for (int i = 0; i < ranges.Size; i++)
            if (kept > 0 && ranges[i].Min <= ranges[kept - 1].Max)
                ranges[kept - 1].Max = ranges[i].Max > ranges[kept - 1].Max ? ranges[i].Max : ranges[kept - 1].Max;
            else
                ranges[kept++] = ranges[i];
        ranges.resize(kept);
    }
    if (d->StepNo < ranges.Size)
    {
        c->DisplayStart = ranges[d->StepNo].Min;
        c->DisplayEnd = ranges[d->StepNo].Max;
        d->StepNo++;
        clipper_seek(c, d, c->DisplayStart);
        return true;
    }
    ImGuiListClipper_End(c);
    return false;
}

// ---- ImGuiOnceUponAFrame ----

API(ImGuiOnceUponAFrame*, ImGuiOnceUponAFrame_ctor, "??0ImGuiOnceUponAFrame@@QEAA@XZ", (ImGuiOnceUponAFrame* o))
{
    o->RefFrame = -1;
    return o;
}

API(ImGuiOnceUponAFrame*, ImGuiOnceUponAFrame_move, "??0ImGuiOnceUponAFrame@@QEAA@$$QEAU0@@Z", (ImGuiOnceUponAFrame* o, ImGuiOnceUponAFrame* other))
{
    o->RefFrame = other->RefFrame;
    return o;
}

// True the first time it is read in a frame.
API(bool, ImGuiOnceUponAFrame_bool, "??BImGuiOnceUponAFrame@@QEBA_NXZ", (const ImGuiOnceUponAFrame* o))
{
    int frame = GImGui->FrameCount;
    if (o->RefFrame == frame)
        return false;
    const_cast<ImGuiOnceUponAFrame*>(o)->RefFrame = frame;
    return true;
}

// ---- ImGuiPayload ----

API(void, ImGuiPayload_Clear, "?Clear@ImGuiPayload@@QEAAXXZ", (ImGuiPayload* p))
{
    memset((void*)p, 0, sizeof(*p));
    p->DataFrameCount = -1;
}

API(ImGuiPayload*, ImGuiPayload_ctor, "??0ImGuiPayload@@QEAA@XZ", (ImGuiPayload* p))
{
    ImGuiPayload_Clear(p);
    return p;
}

API(ImGuiPayload*, ImGuiPayload_move, "??0ImGuiPayload@@QEAA@$$QEAU0@@Z", (ImGuiPayload* p, ImGuiPayload* other))
{
    *p = *other;
    return p;
}

// A payload holding no data (DataFrameCount -1) has no type.
API(bool, ImGuiPayload_IsDataType, "?IsDataType@ImGuiPayload@@QEBA_NPEBD@Z", (const ImGuiPayload* p, const char* type))
{
    return p->DataFrameCount != -1 && strcmp(type, p->DataType) == 0;
}

API(bool, ImGuiPayload_IsPreview, "?IsPreview@ImGuiPayload@@QEBA_NXZ", (const ImGuiPayload* p))
{
    return p->Preview;
}

API(bool, ImGuiPayload_IsDelivery, "?IsDelivery@ImGuiPayload@@QEBA_NXZ", (const ImGuiPayload* p))
{
    return p->Delivery;
}

// ---- ImGuiInputTextCallbackData: editing Buf, which holds BufTextLen bytes and room for BufSize ----

API(ImGuiInputTextCallbackData*, ImGuiInputTextCallbackData_ctor, "??0ImGuiInputTextCallbackData@@QEAA@XZ", (ImGuiInputTextCallbackData* d))
{
    memset((void*)d, 0, sizeof(*d));
    return d;
}

API(ImGuiInputTextCallbackData*, ImGuiInputTextCallbackData_move, "??0ImGuiInputTextCallbackData@@QEAA@$$QEAU0@@Z",
    (ImGuiInputTextCallbackData* d, ImGuiInputTextCallbackData* other))
{
    *d = *other;
    return d;
}

// Both edits move the cursor with the text and reset the selection to it.
API(void, ImGuiInputTextCallbackData_DeleteChars, "?DeleteChars@ImGuiInputTextCallbackData@@QEAAXHH@Z", (ImGuiInputTextCallbackData* d, int pos, int bytes_count))
{
    memmove(d->Buf + pos, d->Buf + pos + bytes_count, (size_t)(d->BufTextLen - pos - bytes_count) + 1);
    if (d->CursorPos >= pos + bytes_count)
        d->CursorPos -= bytes_count;
    else if (d->CursorPos > pos)
        d->CursorPos = pos;
    d->SelectionStart = d->SelectionEnd = d->CursorPos;
    d->BufTextLen -= bytes_count;
    d->BufDirty = true;
}

API(void, ImGuiInputTextCallbackData_InsertChars, "?InsertChars@ImGuiInputTextCallbackData@@QEAAXHPEBD0@Z",
    (ImGuiInputTextCallbackData* d, int pos, const char* text, const char* text_end))
{
    int len = (int)(im_text_end(text, text_end) - text);
    if (len == 0 || d->BufTextLen + len >= d->BufSize)
        return;
    memmove(d->Buf + pos + len, d->Buf + pos, (size_t)(d->BufTextLen - pos) + 1);
    memcpy(d->Buf + pos, text, (size_t)len);
    if (d->CursorPos >= pos)
        d->CursorPos += len;
    d->SelectionStart = d->SelectionEnd = d->CursorPos;
    d->BufTextLen += len;
    d->BufDirty = true;
}

API(void, ImGuiInputTextCallbackData_SelectAll, "?SelectAll@ImGuiInputTextCallbackData@@QEAAXXZ", (ImGuiInputTextCallbackData* d))
{
    d->SelectionStart = 0;
    d->SelectionEnd = d->BufTextLen;
}

API(void, ImGuiInputTextCallbackData_ClearSelection, "?ClearSelection@ImGuiInputTextCallbackData@@QEAAXXZ", (ImGuiInputTextCallbackData* d))
{
    d->SelectionStart = d->SelectionEnd = d->BufTextLen;
}

API(bool, ImGuiInputTextCallbackData_HasSelection, "?HasSelection@ImGuiInputTextCallbackData@@QEBA_NXZ", (const ImGuiInputTextCallbackData* d))
{
    return d->SelectionStart != d->SelectionEnd;
}

// ---- Size-callback data, table sort specs, window class: constructors with their defaults ----

API(ImGuiSizeCallbackData*, ImGuiSizeCallbackData_ctor, "??0ImGuiSizeCallbackData@@QEAA@XZ", (ImGuiSizeCallbackData* d))
{
    memset((void*)d, 0, sizeof(*d));
    return d;
}

API(ImGuiSizeCallbackData*, ImGuiSizeCallbackData_move, "??0ImGuiSizeCallbackData@@QEAA@$$QEAU0@@Z", (ImGuiSizeCallbackData* d, ImGuiSizeCallbackData* other))
{
    *d = *other;
    return d;
}

API(ImGuiTableColumnSortSpecs*, ImGuiTableColumnSortSpecs_ctor, "??0ImGuiTableColumnSortSpecs@@QEAA@XZ", (ImGuiTableColumnSortSpecs* s))
{
    memset((void*)s, 0, sizeof(*s));
    return s;
}

API(ImGuiTableColumnSortSpecs*, ImGuiTableColumnSortSpecs_move, "??0ImGuiTableColumnSortSpecs@@QEAA@$$QEAU0@@Z",
    (ImGuiTableColumnSortSpecs* s, ImGuiTableColumnSortSpecs* other))
{
    *s = *other;
    return s;
}

API(ImGuiTableSortSpecs*, ImGuiTableSortSpecs_ctor, "??0ImGuiTableSortSpecs@@QEAA@XZ", (ImGuiTableSortSpecs* s))
{
    memset((void*)s, 0, sizeof(*s));
    return s;
}

API(ImGuiTableSortSpecs*, ImGuiTableSortSpecs_move, "??0ImGuiTableSortSpecs@@QEAA@$$QEAU0@@Z", (ImGuiTableSortSpecs* s, ImGuiTableSortSpecs* other))
{
    *s = *other;
    return s;
}

// No parent viewport (-1), and windows of no class may dock with this one.
API(ImGuiWindowClass*, ImGuiWindowClass_ctor, "??0ImGuiWindowClass@@QEAA@XZ", (ImGuiWindowClass* c))
{
    memset((void*)c, 0, sizeof(*c));
    c->ParentViewportId = (ImGuiID)-1;
    c->DockingAllowUnclassed = true;
    return c;
}

API(ImGuiWindowClass*, ImGuiWindowClass_move, "??0ImGuiWindowClass@@QEAA@$$QEAU0@@Z", (ImGuiWindowClass* c, ImGuiWindowClass* other))
{
    *c = *other;
    return c;
}
