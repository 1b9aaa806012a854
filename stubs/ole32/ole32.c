/*
 * Stand-in for Windows' ole32.dll, the COM library, which Mono calls to create a COM object by
 * CLSID (Type.GetTypeFromCLSID + Activator.CreateInstance). Mono aborts the whole process when
 * the library is missing or CoCreateInstance fails, so this answers as a machine on which no COM
 * server is installed can be answered without aborting: CoCreateInstance gives an object that
 * offers no interface but IUnknown, and any cast of it to a COM interface fails in the caller.
 * Built by stubs/install.sh with gcc into libole32.so, found through LD_LIBRARY_PATH.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK 0
#define E_NOINTERFACE ((int32_t)0x80004002)
#define E_POINTER ((int32_t)0x80004003)
#define CLASS_E_NOAGGREGATION ((int32_t)0x80040110)

static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

typedef struct Unknown Unknown;

typedef struct {
    int32_t (*QueryInterface)(Unknown *self, const GUID *riid, void **ppv);
    uint32_t (*AddRef)(Unknown *self);
    uint32_t (*Release)(Unknown *self);
} UnknownVtbl;

struct Unknown {
    const UnknownVtbl *vtbl;
    uint32_t refs;
};

static uint32_t AddRef(Unknown *self)
{
    return __sync_add_and_fetch(&self->refs, 1);
}

static uint32_t Release(Unknown *self)
{
    uint32_t refs = __sync_sub_and_fetch(&self->refs, 1);
    if (refs == 0)
        free(self);
    return refs;
}

static int32_t QueryInterface(Unknown *self, const GUID *riid, void **ppv)
{
    if (ppv == NULL)
        return E_POINTER;
    if (riid != NULL && memcmp(riid, &IID_IUnknown, sizeof(GUID)) == 0) {
        AddRef(self);
        *ppv = self;
        return S_OK;
    }
    *ppv = NULL;
    return E_NOINTERFACE;
}

static const UnknownVtbl Vtbl = { QueryInterface, AddRef, Release };

int32_t CoCreateInstance(const GUID *rclsid, void *pUnkOuter, uint32_t dwClsContext, const GUID *riid, void **ppv)
{
    Unknown *object;
    (void)rclsid;
    (void)dwClsContext;
    if (ppv == NULL)
        return E_POINTER;
    *ppv = NULL;
    if (pUnkOuter != NULL)
        return CLASS_E_NOAGGREGATION;
    object = malloc(sizeof(Unknown));
    object->vtbl = &Vtbl;
    object->refs = 1;
    {
        int32_t hr = QueryInterface(object, riid, ppv);
        Release(object);
        return hr;
    }
}
