# Builds the binding against the Mono.Android stand-in, the stand-in runtime, the example and the
# tests' C# bodies into build/, then has Maven build the Java library and run the tests.
B := build
MCS := mcs -unsafe -nologo
JAVA_HOME ?= $(shell dirname $$(dirname $$(readlink -f $$(which javac))))
MONO_ANDROID := $(B)/Mono.Android.dll
BINDING := $(B)/ES.BribeTix.ToastyLib.dll

all: $(BINDING) $(B)/Example.dll $(B)/ToastyTests.dll $(B)/libmonoruntime.so

$(MONO_ANDROID): $(wildcard stubs/Mono.Android/*.cs)
	mkdir -p $(B)
	$(MCS) -target:library -out:$@ $^

$(BINDING): $(shell find src -name '*.cs') $(MONO_ANDROID)
	$(MCS) -target:library -out:$@ -r:$(MONO_ANDROID) $(filter %.cs,$^)

$(B)/Example.dll: example/Example.cs $(BINDING)
	$(MCS) -target:library -out:$@ -r:$(MONO_ANDROID) -r:$(BINDING) $<

$(B)/ToastyTests.dll: $(wildcard tests/*.cs) $(BINDING)
	$(MCS) -target:library -out:$@ -r:$(MONO_ANDROID) -r:$(BINDING) $(filter %.cs,$^)

$(B)/libmonoruntime.so: stubs/runtime/monoruntime.c
	mkdir -p $(B)
	gcc -shared -fPIC -Wall -o $@ $< -I$(JAVA_HOME)/include -I$(JAVA_HOME)/include/linux $$(pkg-config --cflags --libs mono-2)

test: all
	mvn -B test

example: all
	mvn -B -q test -Dtest=ExampleHost -Dsurefire.failIfNoSpecifiedTests=false

clean:
	rm -rf $(B) target

.PHONY: all test example clean
