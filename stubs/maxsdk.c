/* Stand-in for the host's native SDK (libmaxsdk.so): the scene, its materials and maps, nodes,
 * selection, material browser and user library, and the native tables and strings that Module1
 * calls. Only the natives that the bindings call are here; the Stub* functions let a test or the
 * example build and read the scene, as the host application would. */
#include <stdlib.h>
#include <string.h>

#define MATERIAL_CLASS_ID 3072u
#define TEXMAP_CLASS_ID 3088u

typedef struct { char *data; } CStr;
typedef struct { int slotType, coordinates, mapChannel; } UVGen;
typedef struct MtlBase {
  unsigned superClassId;
  char *type;
  CStr name;
  int xref;
  unsigned effectsChannel;
  int numSubMtls, numSubTexmaps;
  struct MtlBase **subMtls, **subTexmaps;
  UVGen uvGen;
} MtlBase;
typedef struct { char *name; MtlBase *mtl; int selected; } INode;
typedef struct { MtlBase *material; int subIndex; } Entry;
typedef struct { Entry *items; int count; } EntryTab;
typedef struct { INode **items; int count; } NodeTab;

/* The scene. */
static MtlBase **sMtls; static int sMtlCount;
static INode **sNodes; static int sNodeCount;
static MtlBase **sLibrary; static int sLibraryCount;
static char *sLibraryTitle; static void *sLibraryWindow;
static char *sBrowsePick;

static void *append(void *items, int *count, size_t size, const void *item) {
  items = realloc(items, (*count + 1) * size);
  memcpy((char *)items + *count * size, item, size);
  ++*count;
  return items;
}

static char *copy(const char *text) { return strdup(text ? text : ""); }

/* Strings */
CStr *CStrConstructText(CStr *str, const char *text) { str->data = copy(text); return str; }
void CStrDestruct(CStr *str) { free(str->data); str->data = NULL; }
const char *CStrData(CStr *str) { return str->data ? str->data : ""; }

/* Materials and maps */
CStr *MtlBaseGetName(MtlBase *mtl) { return &mtl->name; }
void MtlBaseSetName(MtlBase *mtl, CStr *name) { char *text = copy(CStrData(name)); free(mtl->name.data); mtl->name.data = text; }
int IsMtl(MtlBase *anim) { return anim && MATERIAL_CLASS_ID == anim->superClassId; }
int IsTex(MtlBase *anim) { return anim && TEXMAP_CLASS_ID == anim->superClassId; }
unsigned char IsMtlBase(MtlBase *anim) { return IsMtl(anim) || IsTex(anim); }
int IsXRefMtl(MtlBase *anim) { return anim && anim->xref; }
int MtlBaseNumSubTexmaps(MtlBase *mtl) { return mtl->numSubTexmaps; }
MtlBase *MtlBaseGetSubTexmap(MtlBase *mtl, int index) { return mtl->subTexmaps[index]; }
void MtlBaseSetSubTexmap(MtlBase *mtl, int index, MtlBase *map) { mtl->subTexmaps[index] = map; }
int MtlNumSubMtls(MtlBase *mtl) { return mtl->numSubMtls; }
MtlBase *MtlGetSubMtl(MtlBase *mtl, int index) { return mtl->subMtls[index]; }
void MtlSetSubMtl(MtlBase *mtl, int index, MtlBase *subMtl) { mtl->subMtls[index] = subMtl; }
unsigned MtlBaseGetEffectsChannel(MtlBase *mtl) { return mtl->effectsChannel; }
void MtlBaseSetEffectsChannel(MtlBase *mtl, unsigned channel) { mtl->effectsChannel = channel; }
UVGen *TexmapGetTheUVGen(MtlBase *map) { return IsTex(map) ? &map->uvGen : NULL; }
int UVGenGetMapChannel(UVGen *uvGen) { return uvGen->mapChannel; }
void UVGenSetMapChannel(UVGen *uvGen, int channel) { uvGen->mapChannel = channel; }
int UVGenGetCoordinates(UVGen *uvGen) { return uvGen->coordinates; }
void UVGenSetCoordinates(UVGen *uvGen, int coordinates) { uvGen->coordinates = coordinates; }
int UVGenGetSlotType(UVGen *uvGen) { return uvGen->slotType; }

/* Tables */
EntryTab *EntryTabConstruct(EntryTab *tab) { tab->items = NULL; tab->count = 0; return tab; }
void EntryTabDestruct(EntryTab *tab) { free(tab->items); EntryTabConstruct(tab); }
int EntryTabCount(EntryTab *tab) { return tab->count; }
Entry *EntryTabElementAt(EntryTab *tab, long index) { return &tab->items[index]; }
int EntryTabInsert(EntryTab *tab, int at, const Entry *items, int count) {
  tab->items = realloc(tab->items, (tab->count + count) * sizeof(Entry));
  memmove(tab->items + at + count, tab->items + at, (tab->count - at) * sizeof(Entry));
  memcpy(tab->items + at, items, count * sizeof(Entry));
  tab->count += count;
  return at;
}
NodeTab *NodeTabConstruct(NodeTab *tab) { tab->items = NULL; tab->count = 0; return tab; }
void NodeTabDestruct(NodeTab *tab) { free(tab->items); NodeTabConstruct(tab); }
int NodeTabCount(NodeTab *tab) { return tab->count; }
INode **NodeTabElementAt(NodeTab *tab, long index) { return &tab->items[index]; }
int NodeTabAppendNode(NodeTab *tab, INode *node, unsigned char allowDuplicates, int growBy) {
  (void)growBy;
  for (int i = 0; !allowDuplicates && i < tab->count; ++i) {
    if (tab->items[i] == node) return i;
  }
  tab->items = append(tab->items, &tab->count, sizeof(INode *), &node);
  return tab->count - 1;
}

/* Scene nodes and the viewport selection */
void GetSceneNodes(NodeTab *nodes) {
  for (int i = 0; i < sNodeCount; ++i) NodeTabAppendNode(nodes, sNodes[i], 1, 0);
}
void GetSelectedNodes(NodeTab *nodes) {
  for (int i = 0; i < sNodeCount; ++i) {
    if (sNodes[i]->selected) NodeTabAppendNode(nodes, sNodes[i], 1, 0);
  }
}
void SetNodeSelection(NodeTab *nodes) {
  for (int i = 0; i < sNodeCount; ++i) sNodes[i]->selected = 0;
  for (int i = 0; i < nodes->count; ++i) nodes->items[i]->selected = 1;
}
MtlBase *INodeGetMtl(INode *node) { return node->mtl; }
void INodeSetMtl(INode *node, MtlBase *mtl) { node->mtl = mtl; }

/* Every node, material slot and map slot that held target holds replacement instead. */
void ReferenceTargetReplaceDependents(MtlBase *target, MtlBase *replacement) {
  for (int i = 0; i < sNodeCount; ++i) {
    if (sNodes[i]->mtl == target) sNodes[i]->mtl = replacement;
  }
  for (int m = 0; m < sMtlCount; ++m) {
    for (int i = 0; i < sMtls[m]->numSubMtls; ++i) {
      if (sMtls[m]->subMtls[i] == target) sMtls[m]->subMtls[i] = replacement;
    }
    for (int i = 0; i < sMtls[m]->numSubTexmaps; ++i) {
      if (sMtls[m]->subTexmaps[i] == target) sMtls[m]->subTexmaps[i] = replacement;
    }
  }
}

void PutMtlToUserLibrary(MtlBase *mtl, void *parent, const char *title) {
  sLibrary = append(sLibrary, &sLibraryCount, sizeof(MtlBase *), &mtl);
  free(sLibraryTitle);
  sLibraryTitle = copy(title);
  sLibraryWindow = parent;
}

/* Stand-in calls that build and read the scene. */
MtlBase *StubNewMtlBase(unsigned superClassId, const char *type, const char *name, int numSubMtls, int numSubTexmaps) {
  MtlBase *mtl = calloc(1, sizeof(MtlBase));
  mtl->superClassId = superClassId;
  mtl->type = copy(type);
  CStrConstructText(&mtl->name, name);
  mtl->numSubMtls = numSubMtls;
  mtl->numSubTexmaps = numSubTexmaps;
  mtl->subMtls = calloc(numSubMtls + 1, sizeof(MtlBase *));
  mtl->subTexmaps = calloc(numSubTexmaps + 1, sizeof(MtlBase *));
  mtl->uvGen.mapChannel = 1;
  sMtls = append(sMtls, &sMtlCount, sizeof(MtlBase *), &mtl);
  return mtl;
}
void StubSetXRef(MtlBase *mtl) { mtl->xref = 1; }
void StubSetSlotType(MtlBase *map, int slotType) { map->uvGen.slotType = slotType; }
const char *StubTypeName(MtlBase *mtl) { return mtl->type; }
INode *StubNewNode(const char *name, MtlBase *mtl) {
  INode *node = calloc(1, sizeof(INode));
  node->name = copy(name);
  node->mtl = mtl;
  sNodes = append(sNodes, &sNodeCount, sizeof(INode *), &node);
  return node;
}
int StubIsSelected(INode *node) { return node->selected; }
void StubSelect(INode **nodes, int count) {
  NodeTab tab = { nodes, count };
  SetNodeSelection(&tab);
}
/* The type the user picks in the browser; NULL makes the browser cancel. */
void StubSetBrowsePick(const char *type) { free(sBrowsePick); sBrowsePick = type ? copy(type) : NULL; }
int StubLibraryCount(void) { return sLibraryCount; }
MtlBase *StubLibraryAt(int index) { return sLibrary[index]; }
const char *StubLibraryTitle(void) { return sLibraryTitle; }
void *StubLibraryWindow(void) { return sLibraryWindow; }

MtlBase *DoMaterialBrowseDlg(void *parent, unsigned superClassId, int *cancel) {
  (void)parent;
  *cancel = NULL == sBrowsePick;
  return *cancel ? NULL : StubNewMtlBase(superClassId, sBrowsePick, "", 0, 0);
}
