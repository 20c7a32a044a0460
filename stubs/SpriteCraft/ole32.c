/*
 * Stand-in for the native engine's COM registration: this machine has no COM and no ole32.dll.
 * Mono activates a [ComImport] class through CoCreateInstance; for EngineClass's CLSID this
 * loads the stand-in assembly beside this library through Mono's embedding API and hands back
 * the IUnknown of a new stand-in engine. Any other class is not registered.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>

typedef struct _MonoDomain MonoDomain;
typedef struct _MonoAssembly MonoAssembly;
typedef struct _MonoImage MonoImage;
typedef struct _MonoClass MonoClass;
typedef struct _MonoMethod MonoMethod;
typedef struct _MonoObject MonoObject;

MonoDomain *mono_domain_get(void);
MonoAssembly *mono_domain_assembly_open(MonoDomain *domain, const char *name);
MonoImage *mono_assembly_get_image(MonoAssembly *assembly);
MonoClass *mono_class_from_name(MonoImage *image, const char *name_space, const char *name);
MonoMethod *mono_class_get_method_from_name(MonoClass *klass, const char *name, int param_count);
MonoObject *mono_runtime_invoke(MonoMethod *method, void *obj, void **params, MonoObject **exc);
void *mono_object_unbox(MonoObject *obj);

#define REGDB_E_CLASSNOTREG 0x80040154
#define E_FAIL 0x80004005

/* {03C4B35B-0A4B-426C-A794-9718D13A842C}, EngineClass, as the GUID lies in memory */
static const unsigned char engine_clsid[16] = {
	0x5b, 0xb3, 0xc4, 0x03, 0x4b, 0x0a, 0x6c, 0x42, 0xa7, 0x94, 0x97, 0x18, 0xd1, 0x3a, 0x84, 0x2c };

int CoCreateInstance(const void *clsid, void *outer, unsigned ctx, const void *iid, void **ppv)
{
	Dl_info self;
	char path[4096];
	char *slash;
	MonoAssembly *assembly;
	MonoClass *klass;
	MonoMethod *create;
	MonoObject *exc = NULL;
	MonoObject *result;

	*ppv = NULL;
	if (memcmp(clsid, engine_clsid, sizeof engine_clsid) != 0)
		return (int)REGDB_E_CLASSNOTREG;
	/* the stand-in assembly lies in the folder of this library */
	if (!dladdr((void *)CoCreateInstance, &self) || strlen(self.dli_fname) >= sizeof path - 32)
		return (int)E_FAIL;
	strcpy(path, self.dli_fname);
	slash = strrchr(path, '/');
	strcpy(slash ? slash + 1 : path, "SpriteCraftStub.dll");
	assembly = mono_domain_assembly_open(mono_domain_get(), path);
	if (!assembly)
		return (int)E_FAIL;
	klass = mono_class_from_name(mono_assembly_get_image(assembly), "SpriteCraftStub", "Engine");
	create = klass ? mono_class_get_method_from_name(klass, "CreateInstance", 0) : NULL;
	if (!create)
		return (int)E_FAIL;
	result = mono_runtime_invoke(create, NULL, NULL, &exc);
	if (exc || !result)
		return (int)E_FAIL;
	*ppv = *(void **)mono_object_unbox(result);
	return 0;
}
