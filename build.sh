#!/usr/bin/env bash
# Builds every part for net48 with Mono's compiler into out/.
set -e
cd "$(dirname "$0")"
mkdir -p out/obj
WARN=-nowarn:0169,0414,0649,0168,0219,0162,0108,0114,0618,0672
# resources NAMESPACE FILE...: compiles each .resx and prints the -resource options for mcs
resources() {
  ns=$1; shift
  for r in "$@"; do
    n="$ns.$(basename "$r" .resx).resources"
    resgen -usesourcepath "$r" "out/obj/$n" >/dev/null
    printf -- '-resource:out/obj/%s,%s ' "$n" "$n"
  done
}
mcs -nologo $WARN -target:library -out:out/LanleNex.dll LanleNex/*.cs

# The settings library. Files of the other version stay out (README).
G=GalnoTec
mcs -nologo $WARN -target:library -out:out/GalnoTec.dll -r:out/LanleNex.dll \
  -r:System.Windows.Forms -r:System.Drawing -r:System.Data $(resources GalnoTec $G/Language.resx $G/Language.ch-CHS.resx $G/ProgressBarDlg.resx $G/Setting.resx $G/String_Edit.resx) \
  $(for f in Global.2.cs SettingControl.2.cs SettingMode.cs EventNumber.cs ProgressBarDlg.cs String_Edit.cs Setting.cs DataFrm.cs DataFrm.2.Designer.cs Language.Designer.cs Language_ch_CHS.Designer.cs BEEPViewer.cs CODABARViewer.2.cs CODE11Viewer.cs CODE11Viewer.Designer.cs CODE128Viewer.2.cs CODE39Viewer.2.cs CODE93Viewer.2.cs CODE93Viewer.designer.cs EAN13Viewer.2.cs EAN8Viewer.2.cs INDUSTRIAL2OF5Viewer.cs INTERLEAVED20F5Viewer.cs ITALIANViewer.cs KEYBOARDViewer.cs MATRIX2OF5Viewer.2.cs MSIViewer.2.cs PDFViewer.cs PDFViewer.designer.cs RS232Viewer.cs RSS14Viewer.cs RSS14Viewer.designer.cs RSSEXPANDEDViewer.cs RSSLIMITEDViewer.cs SCANViewer.cs STANDARD2OF5Viewer.cs STANDARD2OF5Viewer.Designer.cs STRINGViewer.cs STRINGViewer.designer.cs TELEPENViewer.cs TELEPENViewer.Designer.cs TRANSMISSIONViewer.cs UKViewer.cs UPCAViewer.2.cs UPCEViewer.2.cs CHINAPORTViewer.cs About.cs; do echo $G/$f; done) WindowsControlLibrary1/*.cs

# SCMMain
mcs -nologo $WARN -target:winexe -out:out/SCMMain.exe -r:out/GalnoTec.dll -r:out/LanleNex.dll \
  -r:System.Windows.Forms -r:System.Drawing -r:System $(resources GalnoTec $G/ComInterface.resx $G/SCMMain.resx $G/Test.resx $G/USBType.resx) \
  $(for f in ComInterface.cs ComInterface.Designer.cs MyComm.cs Program.cs SCMMain.cs Test.cs Test.Designer.cs USBType.cs USBType.Designer.cs; do echo $G/$f; done) SCMOption/*.cs SCMToolBar/*.cs

# EasySet, with the stand-ins of the libraries it draws and generates its codes with (README),
# which hand the encoding on to the served ZXing.Net package.
[ -d out/packages/zxing.net ] || dotnet restore stubs/packages.csproj --packages out/packages >/dev/null
Z=$(ls -d out/packages/zxing.net/*/lib/net48)/zxing.dll
cp "$Z" out/
mcs -nologo $WARN -target:library -out:out/PresentationCore.dll -r:System.Drawing stubs/PresentationCore.cs
mcs -nologo $WARN -target:library -out:out/BarcodeLib.dll -r:out/zxing.dll -r:System.Drawing stubs/BarcodeLib.cs
mcs -nologo $WARN -target:library -out:out/ConfigGen.dll -r:out/zxing.dll -r:out/PresentationCore.dll -r:System.Drawing stubs/ConfigGen.cs
mcs -nologo $WARN -target:winexe -out:out/EasySet.exe -r:out/SCMMain.exe -r:out/GalnoTec.dll -r:out/LanleNex.dll \
  -r:out/BarcodeLib.dll -r:out/ConfigGen.dll -r:out/PresentationCore.dll -r:System.Windows.Forms -r:System.Drawing \
  -r:System.Data -r:System $(resources EasySetExe EasySetExe/*.resx) -resource:EasySetExe/OptionTree.txt,EasySetExe.OptionTree.txt \
  EasySetExe/*.cs EasySetToolBar/*.cs PrintControl/*.cs

# The scanner SDK stand-in (README), loaded by Mono for hhpImgrSdk.dll.
gcc -shared -fPIC -O2 -o out/libhhpImgrSdk.so stubs/hhpImgrSdk.c
# The serial link stand-in for a pseudo-terminal port (README), preloaded when trying the test pad.
gcc -shared -fPIC -O2 -o out/libptyserial.so stubs/ptyserial.c -ldl

# Tests (README): cd out && MONO_IOMAP=all xvfb-run -a mono Tests.exe
mcs -nologo $WARN -out:out/Tests.exe -r:out/EasySet.exe -r:out/zxing.dll -r:System.Drawing -r:out/SCMMain.exe -r:out/GalnoTec.dll -r:out/LanleNex.dll -r:System.Windows.Forms tests/*.cs
