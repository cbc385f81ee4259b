/* Build tool of the imgui stand-in: puts back the '@' of the MSVC-decorated export names of a
   64-bit ELF shared library (linked with '`' in their place, as ld reads '@' as a version mark)
   and rebuilds the SysV .hash table for the restored names. Usage: msvcnames libimgui.so */
#include <elf.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static unsigned long elf_hash(const unsigned char* name)
{
    unsigned long h = 0, g;
    while (*name)
    {
        h = (h << 4) + *name++;
        if ((g = h & 0xf0000000))
            h ^= g >> 24;
        h &= ~g;
    }
    return h;
}

int main(int argc, char** argv)
{
    if (argc != 2) { fprintf(stderr, "usage: %s library.so\n", argv[0]); return 2; }
    FILE* f = fopen(argv[1], "r+b");
    if (!f) { perror(argv[1]); return 1; }
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    unsigned char* buf = malloc(size);
    fseek(f, 0, SEEK_SET);
    if (fread(buf, 1, size, f) != (size_t)size) { perror("read"); return 1; }

    Elf64_Ehdr* eh = (Elf64_Ehdr*)buf;
    if (memcmp(eh->e_ident, ELFMAG, SELFMAG) != 0 || eh->e_ident[EI_CLASS] != ELFCLASS64) { fprintf(stderr, "not a 64-bit ELF file\n"); return 1; }
    Elf64_Shdr* sh = (Elf64_Shdr*)(buf + eh->e_shoff);
    Elf64_Shdr *dynsym = NULL, *hash = NULL;
    for (int i = 0; i < eh->e_shnum; i++)
    {
        if (sh[i].sh_type == SHT_DYNSYM) dynsym = &sh[i];
        if (sh[i].sh_type == SHT_HASH) hash = &sh[i];
        if (sh[i].sh_type == SHT_GNU_HASH) { fprintf(stderr, "link with -Wl,--hash-style=sysv\n"); return 1; }
    }
    if (!dynsym || !hash) { fprintf(stderr, "no .dynsym or .hash\n"); return 1; }
    Elf64_Shdr* dynstr = &sh[dynsym->sh_link];

    char* strings = (char*)(buf + dynstr->sh_offset);
    for (Elf64_Xword i = 0; i < dynstr->sh_size; i++)
        if (strings[i] == '`')
            strings[i] = '@';

    Elf64_Sym* syms = (Elf64_Sym*)(buf + dynsym->sh_offset);
    Elf32_Word* words = (Elf32_Word*)(buf + hash->sh_offset);
    Elf32_Word nbucket = words[0], nchain = words[1];
    Elf32_Word* bucket = words + 2;
    Elf32_Word* chain = bucket + nbucket;
    memset(bucket, 0, (nbucket + nchain) * sizeof(Elf32_Word));
    /* Inserting from the last symbol down leaves every chain in symbol order. */
    for (Elf32_Word i = nchain; i-- > 1;)
    {
        Elf32_Word b = elf_hash((const unsigned char*)strings + syms[i].st_name) % nbucket;
        chain[i] = bucket[b];
        bucket[b] = i;
    }

    fseek(f, 0, SEEK_SET);
    if (fwrite(buf, 1, size, f) != (size_t)size) { perror("write"); return 1; }
    fclose(f);
    free(buf);
    return 0;
}
