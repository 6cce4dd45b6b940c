/*
 * Stand-in for Windows' kernel32 INI functions GetPrivateProfileString and
 * WritePrivateProfileString, so that cIni (src/cIni.cs) reads and writes its settings file
 * under Mono: App.config maps kernel32.dll to this libkernel32.so on other systems than Windows.
 * Only what cIni calls is here: one section and one key at a time.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* The whole file, NUL-terminated; an empty text when it can't be read. */
static char *read_file(const char *path, long *len) {
	char *src = NULL;
	FILE *f = fopen(path, "rb");
	*len = 0;
	if (f != NULL && fseek(f, 0, SEEK_END) == 0 && (*len = ftell(f)) > 0) {
		rewind(f);
		src = malloc(*len + 1);
		*len = (long)fread(src, 1, *len, f);
	}
	if (f != NULL) {
		fclose(f);
	}
	if (src == NULL) {
		src = malloc(1);
		*len = 0;
	}
	src[*len] = '\0';
	return src;
}

static int is_blank(char c) {
	return c == ' ' || c == '\t' || c == '\r';
}

/* Trims the blanks around src[*s..*e). */
static void trim(const char *src, long *s, long *e) {
	while (*s < *e && is_blank(src[*s])) (*s)++;
	while (*e > *s && is_blank(src[*e - 1])) (*e)--;
}

static int same_name(const char *src, long s, long e, const char *name) {
	return (long)strlen(name) == e - s && strncasecmp(src + s, name, e - s) == 0;
}

/*
 * Looks for key in the section app, both regardless of case. Returns 1 when it is there, with
 * its line in [*ls, *le) and its trimmed value in [*vs, *ve). *ins is where a new key of that
 * section goes (after its last non-empty line), or -1 when the section is missing.
 */
static int find_key(const char *src, long len, const char *app, const char *key,
		long *ins, long *ls, long *le, long *vs, long *ve) {
	long pos = 0;
	int in_sec = 0;
	*ins = -1;
	while (pos < len) {
		long end = pos, s = pos, e, eq;
		while (end < len && src[end] != '\n') end++;
		e = end;
		trim(src, &s, &e);
		if (s < e && src[s] == '[') {
			long ns = s + 1, ne = ns;
			while (ne < e && src[ne] != ']') ne++;
			trim(src, &ns, &ne);
			in_sec = same_name(src, ns, ne, app);
			if (in_sec) *ins = end < len ? end + 1 : len;
		}
		else if (in_sec && s < e) {
			*ins = end < len ? end + 1 : len;
			for (eq = s; eq < e && src[eq] != '='; eq++);
			if (eq < e) {
				long ks = s, ke = eq;
				trim(src, &ks, &ke);
				if (same_name(src, ks, ke, key)) {
					*ls = pos;
					*le = end;
					*vs = eq + 1;
					*ve = e;
					trim(src, vs, ve);
					return 1;
				}
			}
		}
		pos = end + 1;
	}
	return 0;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def,
		char *buf, unsigned int size, const char *path) {
	long len, ins, ls, le, vs, ve;
	char *src = read_file(path, &len);
	const char *val = def != NULL ? def : "";
	size_t n = strlen(val);
	if (find_key(src, len, app, key, &ins, &ls, &le, &vs, &ve)) {
		val = src + vs;
		n = ve - vs;
	}
	if (size == 0) {
		free(src);
		return 0;
	}
	if (n > size - 1) n = size - 1;
	memcpy(buf, val, n);
	buf[n] = '\0';
	free(src);
	return (unsigned int)n;
}

unsigned int WritePrivateProfileString(const char *app, const char *key, const char *val,
		const char *path) {
	long len, ins, ls, le, vs, ve;
	char *src = read_file(path, &len);
	FILE *f = fopen(path, "wb");
	int ok;
	if (f == NULL) {
		free(src);
		return 0;
	}
	if (find_key(src, len, app, key, &ins, &ls, &le, &vs, &ve)) {
		/* the key's line is replaced */
		fwrite(src, 1, ls, f);
		fprintf(f, "%s=%s", key, val);
		fwrite(src + le, 1, len - le, f);
	}
	else if (ins >= 0) {
		/* the key is added at the end of its section */
		fwrite(src, 1, ins, f);
		if (ins > 0 && src[ins - 1] != '\n') fputc('\n', f);
		fprintf(f, "%s=%s\n", key, val);
		fwrite(src + ins, 1, len - ins, f);
	}
	else {
		/* the section is added at the end of the file */
		fwrite(src, 1, len, f);
		if (len > 0 && src[len - 1] != '\n') fputc('\n', f);
		fprintf(f, "[%s]\n%s=%s\n", app, key, val);
	}
	ok = !ferror(f);
	ok = (fclose(f) == 0) && ok;
	free(src);
	return ok ? 1 : 0;
}
