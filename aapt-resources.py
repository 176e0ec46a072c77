#!/usr/bin/env python3
"""Makes the app's Resource class: Debian's aapt reads the manifest and the resources (named in
lower case, as aapt wants) and writes R.java, whose ids become LorriLio.Droid.Resource under the
resources' own names.  Usage: aapt-resources.py SRC_DIR OUT_DIR"""
import os, re, shutil, subprocess, sys

src, out = sys.argv[1], sys.argv[2]
res, work = os.path.join(src, 'Resources'), os.path.join(out, 'aapt')
shutil.rmtree(work, ignore_errors=True)
names = {}
for folder in os.listdir(res):
    os.makedirs(os.path.join(work, 'res', folder))
    for f in os.listdir(os.path.join(res, folder)):
        shutil.copy(os.path.join(res, folder, f), os.path.join(work, 'res', folder, f.lower()))
        names[os.path.splitext(f)[0].lower()] = os.path.splitext(f)[0]
subprocess.check_call(['aapt', 'package', '-f', '-m', '-J', work, '-M', os.path.join(src, 'Properties', 'AndroidManifest.xml'),
                       '-S', os.path.join(work, 'res'), '-I', '/usr/share/android-framework-res/framework-res.apk'])
java = open(next(os.path.join(d, f) for d, _, fs in os.walk(work) for f in fs if f == 'R.java')).read()
kinds = {'attr': 'Attribute'}
lines = ['// Made by aapt-resources.py from the app\'s resources.', 'namespace LorriLio.Droid', '{',
         '    public partial class Resource', '    {']
for kind, body in re.findall(r'public static final class (\w+) \{(.*?)\}', java, re.S):
    lines += ['        public partial class %s' % kinds.get(kind, kind[0].upper() + kind[1:]), '        {']
    for name, value in re.findall(r'public static final int (\w+)=(0x[0-9a-f]+);', body):
        lines.append('            public const int %s = %s;' % (names.get(name, name), value))
    lines.append('        }')
lines += ['    }', '}']
open(os.path.join(out, 'Resource.designer.cs'), 'w').write('\n'.join(lines) + '\n')
