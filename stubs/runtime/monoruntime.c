/*
 * Stand-in for .NET for Android's runtime, which no registry here serves: it embeds Debian's Mono
 * in the JVM and runs managed code there with the calling thread's JNIEnv. Its Java side is
 * stubs/runtime/java/mono/android/Runtime.java; its managed side is Android.Runtime.Host in the
 * Mono.Android stand-in, which registers each binding's Java types and calls the app's method.
 */
#include <jni.h>
#include <stdio.h>
#include <stdlib.h>
#include <mono/jit/jit.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/debug-helpers.h>
#include <mono/metadata/mono-config.h>
#include <mono/metadata/threads.h>

static MonoDomain *domain;
static MonoMethod *entry;

/* Mono starts once per process, with Mono.Android.dll and the assemblies beside it in dir. */
static void start_mono (const char *dir)
{
	char path [4096];
	snprintf (path, sizeof path, "%s/Mono.Android.dll", dir);
	setenv ("MONO_PATH", dir, 1);
	mono_set_signal_chaining (1);
	mono_config_parse (NULL);
	domain = mono_jit_init (path);
	MonoAssembly *assembly = mono_domain_assembly_open (domain, path);
	if (assembly == NULL)
		return;
	MonoMethodDesc *desc = mono_method_desc_new ("Android.Runtime.Host:Run", 1);
	entry = mono_method_desc_search_in_image (desc, mono_assembly_get_image (assembly));
	mono_method_desc_free (desc);
}

JNIEXPORT void JNICALL
Java_mono_android_Runtime_start (JNIEnv *env, jclass klass, jstring jdir, jstring jassembly, jstring jmethod, jobject context)
{
	const char *dir = (*env)->GetStringUTFChars (env, jdir, NULL);
	const char *assembly = (*env)->GetStringUTFChars (env, jassembly, NULL);
	const char *method = (*env)->GetStringUTFChars (env, jmethod, NULL);
	if (domain == NULL)
		start_mono (dir);
	if (entry == NULL) {
		(*env)->ThrowNew (env, (*env)->FindClass (env, "java/lang/IllegalStateException"), "Mono.Android.dll not found");
	} else {
		/* Robolectric runs each test on a thread of its own. */
		mono_thread_attach (mono_get_root_domain ());
		void *args [] = { &env, &context, mono_string_new (domain, dir), mono_string_new (domain, assembly), mono_string_new (domain, method) };
		mono_runtime_invoke (entry, NULL, args, NULL);
	}
	(*env)->ReleaseStringUTFChars (env, jdir, dir);
	(*env)->ReleaseStringUTFChars (env, jassembly, assembly);
	(*env)->ReleaseStringUTFChars (env, jmethod, method);
}
