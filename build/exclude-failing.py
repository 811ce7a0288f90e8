#!/usr/bin/env python3
"""Recomputes src/excluded.props: starting from the files kept out on purpose (src/kept-out.txt),
builds the game and leaves out each file that still has a compile error, until the build passes.
Usage: python3 build/exclude-failing.py [artifacts-folder]"""
import os, re, subprocess, sys, html

top = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
src = os.path.join(top, "src")
art = sys.argv[1] if len(sys.argv) > 1 else "/tmp/art-exclude"
props = os.path.join(src, "excluded.props")
kept = {}
for line in open(os.path.join(src, "kept-out.txt")):
    if line.strip() and not line.startswith("#"):
        path, _, why = line.strip().partition(" ")
        kept[path] = why.strip()
auto = {}

def write():
    with open(props, "w") as f:
        f.write("<Project>\n  <!-- Written by build/exclude-failing.py: files of src/ left out of the build, with the first error of each. -->\n  <ItemGroup>\n")
        for path, why in sorted({**auto, **kept}.items()):
            f.write(f'    <Compile Remove="{html.escape(path)}" /> <!-- {html.escape(why).replace("--", "- -")} -->\n')
        f.write("  </ItemGroup>\n</Project>\n")

error = re.compile(r"^(.*?)\((\d+),\d+\): error (CS\d+): (.*?) \[")
for round in range(60):
    write()
    out = subprocess.run(["dotnet", "build", os.path.join(src, "Assembly-CSharp.csproj"), "--artifacts-path", art],
                         capture_output=True, text=True).stdout
    new = {}
    for line in out.splitlines():
        m = error.match(line.strip())
        if not m:
            continue
        path = os.path.relpath(m.group(1).replace("\\", "/"), src)
        if path.startswith("..") or path in auto or path in kept:
            if path.startswith(".."):
                sys.exit("error outside src/: " + line)
            continue
        new.setdefault(path, f"{m.group(3)}: {m.group(4)}")
    print(f"round {round}: {len(new)} more files left out", flush=True)
    if not new:
        if "Build succeeded" not in out:
            sys.exit(out[-3000:])
        break
    auto.update(new)
print(f"left out: {len(auto)} failing + {len(kept)} on purpose")
