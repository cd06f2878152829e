<?php
// Stand-in for the institute's web service: creates a class (JSON body); a duplicate class ID is refused.
require __DIR__ . '/lib/common.php';

$in = json_input();
$classID = $in['ClassID'] ?? '';
if (query('SELECT 1 FROM classes WHERE ClassID = ?', [$classID])->fetch()) {
    reply(['success' => false, 'message' => "Class ID $classID already exists."]);
}
if (!query('SELECT 1 FROM teachers WHERE TeacherID = ?', [$in['TeacherID'] ?? ''])->fetch()) {
    reply(['success' => false, 'message' => 'Teacher ' . ($in['TeacherID'] ?? '') . ' not found.']);
}
query('INSERT INTO classes (ClassID, ClassName, Subject, TeacherID, Batch, ClassPrice) VALUES (?, ?, ?, ?, ?, ?)',
    [$classID, $in['ClassName'] ?? '', $in['Subject'] ?? '', $in['TeacherID'], $in['Batch'] ?? '', $in['ClassPrice']]);
reply(['success' => true, 'message' => "Class $classID registered successfully."]);
