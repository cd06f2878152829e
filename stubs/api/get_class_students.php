<?php
// Stand-in for the institute's web service: a class's name, subject, batch and enrolled students (query string).
require __DIR__ . '/lib/common.php';

$class = query('SELECT ClassName, Subject, Batch FROM classes WHERE ClassID = ?', [$_GET['classID'] ?? ''])->fetch();
if (!$class) {
    reply(['success' => false, 'message' => 'Class not found.']);
}
$students = query('SELECT s.studentID, s.FirstName, s.LastName, s.ContactNum, s.Email, s.DOB
    FROM enrolments e JOIN students s ON s.studentID = e.student_id WHERE e.class_id = ? ORDER BY s.studentID',
    [$_GET['classID']])->fetchAll();
reply([
    'success' => true,
    'ClassName' => $class['ClassName'],
    'ClassSubject' => $class['Subject'],
    'ClassBatch' => $class['Batch'],
    'students' => $students,
]);
