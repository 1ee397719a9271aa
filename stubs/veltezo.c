/* Stand-in for the native blank library, which this machine lacks: each set of blank geometries,
   blank geometry groups or blank types is an empty native block that its release frees. */
#include <stdio.h>
#include <stdlib.h>

typedef struct { unsigned count; } blankSet;

static blankSet *create(void)
{
    return calloc(1, sizeof(blankSet));
}

static void release(blankSet *set, const char *what)
{
    free(set);
    fprintf(stderr, "blank library: %s set released\n", what);
}

blankSet *fmBlankGeometrySet_create(void) { return create(); }
void fmBlankGeometrySet_release(blankSet *set) { release(set, "blank geometry"); }
blankSet *fmBlankGeometryGroupSet_create(void) { return create(); }
void fmBlankGeometryGroupSet_release(blankSet *set) { release(set, "blank geometry group"); }
blankSet *fmBlankTypeSet_create(void) { return create(); }
void fmBlankTypeSet_release(blankSet *set) { release(set, "blank type"); }
